// Replacement for the old synchronous Apache Thrift C# runtime (not served): the server side of Thrift over HTTP. ProcessRequest
// runs every call in the request body through the processor (binary protocol), writes the answers to the response stream and
// closes both streams, which ends the HTTP response.
using System.IO;
using Thrift.Protocol;

namespace Thrift.Transport
{
    public class THttpHandler
    {
        private readonly TProcessor processor;

        public THttpHandler(TProcessor processor)
        {
            this.processor = processor;
        }

        public void ProcessRequest(Stream input, Stream output)
        {
            TTransport transport = new TStreamTransport(input, output);
            try
            {
                TProtocol iprot = new TBinaryProtocol(transport);
                TProtocol oprot = new TBinaryProtocol(transport);
                while (processor.Process(iprot, oprot))
                {
                }
            }
            catch (TTransportException)
            {
                // the request body has been read to its end
            }
            finally
            {
                transport.Close();
            }
        }
    }
}
