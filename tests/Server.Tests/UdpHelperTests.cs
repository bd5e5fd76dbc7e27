using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Privovio.Common.UdpHelper;
using Xunit;

namespace Server.Tests
{
    public class UdpHelperTests
    {
        // As the discovery service does: a UdpListener hands each datagram to its callback; a UdpClient answers with Send.
        [Fact]
        public void MessageSentIsReceivedOnLoopback()
        {
            int port = FreeUdpPort();
            string received = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            UdpListener listener = new UdpListener("127.0.0.1", port, false, ar =>
            {
                StateObject state = (StateObject)ar.AsyncState;
                try
                {
                    EndPoint sender = new IPEndPoint(state.ipAddressAny, 0);
                    int length = state.workSocket.EndReceiveFrom(ar, ref sender);
                    received = Encoding.UTF8.GetString(state.buffer, 0, length);
                    done.Set();
                }
                catch (ObjectDisposedException)
                {
                    // the listener closed its socket at the end of its time
                }
            });
            Task listening = Task.Factory.StartNew(() => listener.Listen(2), TaskCreationOptions.LongRunning);

            // the listener binds on its own thread: send until it has heard the message
            Privovio.Common.UdpHelper.UdpClient client = new Privovio.Common.UdpHelper.UdpClient("127.0.0.1", port);
            for (int i = 0; i < 15 && !done.IsSet; i++)
            {
                client.Send("<Probe>ü</Probe>");
                done.Wait(100);
            }

            Assert.True(done.Wait(1000));
            Assert.Equal("<Probe>ü</Probe>", received);
            Assert.True(listening.Wait(5000));
        }

        private static int FreeUdpPort()
        {
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                return ((IPEndPoint)socket.LocalEndPoint).Port;
            }
        }
    }
}
