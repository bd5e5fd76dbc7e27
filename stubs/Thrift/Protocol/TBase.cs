// Replacement for the old synchronous Apache Thrift C# runtime (not served): what every generated struct implements.
namespace Thrift.Protocol
{
    public interface TUnionBase
    {
        void Write(TProtocol oprot);
    }

    public interface TBase : TUnionBase
    {
        void Read(TProtocol iprot);
    }
}
