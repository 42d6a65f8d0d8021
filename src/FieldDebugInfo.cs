/*
 * Pairs a status with a message. The parameterless constructor leaves both null, and the other
 * constructor sets both.
 */
namespace Now.Entities
{
    public class FieldDebugInfo
    {
        public string Message { get; set; }
        public string Status { get; set; }

        public FieldDebugInfo() { }

        public FieldDebugInfo(string status, string message)
        {
            Message = message;
            Status = status;
        }
    }
}
