/*
 * Receives UDP datagrams on a fixed port and passes each completed asynchronous receive to an
 * optional callback. The constructors only store settings. They use the given address to choose
 * the IPv4 or IPv6 wildcard address and, for multicast, the group membership option. Listen binds
 * a socket to the wildcard address at that port and joins the group if asked. It then loops,
 * posting BeginReceiveFrom with a fresh StateObject and waiting on an AutoResetEvent that
 * ReceiveCallback sets after calling the callback.
 */
using System;
using System.Net.Sockets;
using System.Net;
using log4net;
using System.Threading;
using System.Diagnostics;

namespace Privovio.Common.UdpHelper
{
    public class UdpListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(UdpListener));

        private EndPoint m_remoteEP;
        private IPAddress m_ipmcast;
        private IPAddress m_ipAddressAny;
        private SocketOptionLevel m_socketOptionLevel;
        private Object m_multicastOption;
        //Signal for thread sync
        private AutoResetEvent receiveDone = new AutoResetEvent(false);
        //Action callback variable to handle the received data message
        private Action<IAsyncResult> OnMessageRecived;

        private string m_mcastGroup;
        private int m_i_port;
        private bool m_b_isMulticast;

        public UdpListener(string mcastGroup, int port, bool isMulticast)
        {
            Init(mcastGroup, port, isMulticast, null);
        }

        public UdpListener(string mcastGroup, int port, bool isMulticast, Action<IAsyncResult> messageReceivedCallback)
        {
            Init(mcastGroup, port, isMulticast, messageReceivedCallback);
        }

        /// <summary>
        /// The address may be unicast, as UdpClient passes its local address here. The option level
        /// and membership option are set only when isMulticast is true and are otherwise left at
        /// their defaults.
        /// </summary>
        private void Init(string mcastGroup, int port, bool isMulticast, Action<IAsyncResult> messageReceivedCallback)
        {
            m_mcastGroup = mcastGroup;
            m_i_port = port;
            m_b_isMulticast = isMulticast;

            if (messageReceivedCallback != null)
            {
                OnMessageRecived = messageReceivedCallback;
            }


            m_ipmcast = IPAddress.Parse(m_mcastGroup);
            if (m_ipmcast.AddressFamily == AddressFamily.InterNetworkV6)
            {
                if (m_b_isMulticast)
                {
                    m_socketOptionLevel = SocketOptionLevel.IPv6;
                    m_multicastOption = new IPv6MulticastOption(m_ipmcast);
                }

                m_ipAddressAny = IPAddress.IPv6Any;
            }
            else
            {
                if (m_b_isMulticast)
                {
                    m_socketOptionLevel = SocketOptionLevel.IP;
                    m_multicastOption = new MulticastOption(m_ipmcast);
                }

                m_ipAddressAny = IPAddress.Any;
            }

            IPEndPoint localEP = new IPEndPoint(m_ipAddressAny, 0);
            m_remoteEP = localEP;
        }

        /// <summary>
        /// The duration is in seconds. A positive value bounds each wait and the whole loop; zero
        /// or less makes every wait indefinite, and the loop then ends only through an exception.
        /// </summary>
        public void Listen(int duration)
        {
            // to hear all messages on  port
            IPEndPoint localEP = new IPEndPoint(m_ipAddressAny, m_i_port);

            using (Socket client = new Socket(m_ipmcast.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
            {
                client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                try
                {
                    client.Bind(localEP);

                    if (m_b_isMulticast)
                    {
                        // Set options
                        client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 15000);
                        client.SetSocketOption(m_socketOptionLevel, SocketOptionName.AddMembership, m_multicastOption);
                        client.SetSocketOption(m_socketOptionLevel, SocketOptionName.MulticastTimeToLive, 1);
                    }

                    Stopwatch sw = null;
                    if (duration > 0)
                    {
                        sw = new Stopwatch();
                        sw.Start();
                    }

                    if (log.IsDebugEnabled) log.Debug("UdpListener: Waiting for data..");
                    while (true)
                    {
                        IPEndPoint remoteEP = new IPEndPoint(m_ipAddressAny, 0);
                        EndPoint ep = remoteEP;

                        //Create the state object
                        StateObject state = new StateObject();
                        state.workSocket = client;
                        state.ipAddressAny = m_ipAddressAny;

                        // Each pass allocates a new StateObject, so a buffer is never shared with
                        // a receive that is still pending. The endpoint passed by ref is just the
                        // wildcard placeholder the call requires.
                        client.BeginReceiveFrom(state.buffer, 0, StateObject.BufferSize, SocketFlags.None, ref ep, new AsyncCallback(ReceiveCallback), state);
                        // Block the current thread until a signal
                        if (duration > 0)
                        {
                            // Example with duration 10: each wait lasts at most 10000 ms. If a
                            // datagram arrives at 3 s, the loop posts another receive and waits
                            // again. A wait that starts at 9.9 s can run to 19.9 s before the
                            // elapsed check below breaks the loop.
                            receiveDone.WaitOne(duration * 1000);
                        }
                        else
                        {
                            receiveDone.WaitOne();
                        }
                        if (sw != null)
                        {
                            if (sw.Elapsed.TotalSeconds > duration)
                            {
                                break;
                            }
                        }
                    }
                    if (sw != null)
                    {
                        sw.Stop();
                    }
                }
                catch (Exception ex)
                {
                    if (log.IsDebugEnabled) log.Debug("UdpListener.Listen: ", ex);
                    throw;
                }
                finally
                {
                    // Closing the socket also ends any receive still pending, so the callback can
                    // still run after Listen has stopped looping.
                    client.Close();
                }
            }
        }

        /// <summary>
        /// The user callback runs before the event is set, so Listen normally posts its next
        /// receive only after the callback has returned, unless that wait already timed out.
        /// </summary>
        private void ReceiveCallback(IAsyncResult ar)
        {
            if (OnMessageRecived != null)
            {
                OnMessageRecived(ar);
            }
            receiveDone.Set();  //signal the thread
        }
    }
}
