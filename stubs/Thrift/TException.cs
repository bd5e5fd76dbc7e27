// Replacement for the old synchronous Apache Thrift C# runtime (not served): base of every Thrift error.
using System;

namespace Thrift
{
    public class TException : Exception
    {
        public TException() { }
        public TException(string message) : base(message) { }
        public TException(string message, Exception inner) : base(message, inner) { }
    }
}
