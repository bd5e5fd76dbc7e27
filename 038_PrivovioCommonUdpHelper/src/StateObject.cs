using System.Net.Sockets;
using System.Net;

namespace Privovio.Common.UdpHelper
{
    public class StateObject
    {
        // Client socket.
        public Socket workSocket;
        // Size of receive buffer.
        public const int BufferSize = 65535;
        // Receive buffer.
        public byte[] buffer = new byte[BufferSize];
        // the ip address any var 
        public IPAddress ipAddressAny;
    }
}
