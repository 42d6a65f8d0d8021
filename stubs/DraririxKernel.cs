// Stand-in for the maker's DraririxKernel library: only what Now.Entities calls.
using System;

namespace DraririxKernel.Extensions
{
    public static class ObjectArrayExtensions
    {
        /// <summary>
        /// DJB hash over the elements in order: start 5381, times 33, plus each element's own
        /// hash code (null as 0).
        /// </summary>
        public static int DjbHash(this object[] values)
        {
            unchecked
            {
                var hash = 5381;
                foreach (var value in values)
                    hash = hash * 33 + (value != null ? value.GetHashCode() : 0);
                return hash;
            }
        }
    }
}

namespace DraririxKernel.Attributes
{
    /// <summary>
    /// Label of an enum member, read by reflection.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DisplayNameAttribute : Attribute
    {
        public DisplayNameAttribute(string displayName)
        {
            DisplayName = displayName;
        }

        public string DisplayName { get; private set; }
    }
}

namespace DraririxKernel.Dataspace
{
    public class DataPoint
    {
    }
}

namespace DraririxKernel.Web
{
    public static class SpecialSymbols
    {
        public const char NBSP = '\u00A0';
    }
}
