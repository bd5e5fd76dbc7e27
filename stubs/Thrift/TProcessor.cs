// Replacement for the old synchronous Apache Thrift C# runtime (not served): what a generated service Processor implements.
using Thrift.Protocol;

namespace Thrift
{
    public interface TProcessor
    {
        /// <summary>Reads one call from iprot, runs it and writes the answer to oprot; false when the input is gone.</summary>
        bool Process(TProtocol iprot, TProtocol oprot);
    }
}
