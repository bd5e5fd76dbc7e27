// Replacement for the old synchronous Apache Thrift C# runtime (not served): the Thrift.Collections namespace the generated files import.
namespace Thrift.Collections
{
    internal static class TCollections
    {
    }
}
