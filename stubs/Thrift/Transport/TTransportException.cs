// Replacement for the old synchronous Apache Thrift C# runtime (not served): raised when the channel fails or ends.
namespace Thrift.Transport
{
    public class TTransportException : TException
    {
        public enum ExceptionType
        {
            Unknown,
            NotOpen,
            AlreadyOpen,
            TimedOut,
            EndOfFile
        }

        public ExceptionType Type { get; private set; }

        public TTransportException(ExceptionType type, string message) : base(message)
        {
            Type = type;
        }

        public TTransportException(ExceptionType type, string message, System.Exception inner) : base(message, inner)
        {
            Type = type;
        }
    }
}
