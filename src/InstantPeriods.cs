/*
 * Enumerates the instant period kinds for data-contract serialization, with Unknown set to -1
 * apart from the positive values.
 */
using System.Runtime.Serialization;

namespace Now.Entities
{
    [DataContract]
    public enum InstantPeriods
    {
        [EnumMember]
        Unknown = -1,
        [EnumMember]
        Now = 1,
        [EnumMember]
        Minutes = 2,
        [EnumMember]
        Seconds = 3
    }
}
