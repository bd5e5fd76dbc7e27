/*
 * Sends a UTF-8 text message as UDP datagrams to a configured group address and port, and can
 * collect replies on the same local port. Send(msg) forwards to Send with no callback. With a
 * callback, Send binds an ephemeral local port and connects to the target. It then starts a
 * UdpListener on a worker task that binds that same port for ten seconds and hands each completed
 * receive to the callback. The datagram is sent the configured number of times, the sending socket
 * is closed, and Send blocks until the listener task ends.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Net;
using log4net;
using System.Threading.Tasks;

namespace Privovio.Common.UdpHelper
{
    public class UdpClient
    {
        /// <summary>
        /// When true, Send joins the group and applies the TTL on the sending socket; when false,
        /// m_i_ttl is only logged and never applied.
        /// </summary>
        bool m_IsMulticastOption = false;

        public bool IsMulticastOption
        {
            get { return m_IsMulticastOption; }
            set { m_IsMulticastOption = value; }
        }


        private static readonly ILog log = LogManager.GetLogger(typeof(UdpClient));
        /// <summary>
        /// These initial values are always replaced, because every constructor chains to the
        /// four-argument one; the shorter constructors pass port 3702, TTL 1 and one repetition.
        /// </summary>
        private string m_mcastGroup = "239.255.255.250";
        private int m_i_port = 3702;
        private int m_i_ttl = 1;
        /// <summary>
        /// Number of times Send transmits the same datagram; zero or less sends nothing, but a
        /// listener is still started and awaited when a callback is given.
        /// </summary>
        private int m_i_rep = 1;

        /// <summary>
        /// No argument is checked here; the group string is first parsed in Send, outside its try
        /// block, so a malformed or null address throws there without being logged.
        /// </summary>
        public UdpClient(string mcastGroup, int port, int ttl, int rep)
        {
            m_mcastGroup = mcastGroup;
            m_i_port = port;
            m_i_ttl = ttl;
            m_i_rep = rep;
        }

        public UdpClient(string mcastGroup) : this(mcastGroup, 3702, 1, 1)
        {
        }

        public UdpClient(string mcastGroup, int port) : this(mcastGroup, port, 1, 1)
        {
        }

        public void Send(String msg)
        {
            Send(msg, null);
        }

        public void Send(String msg, Action<IAsyncResult> messageReceivedCallback)
        {
            IPAddress _ipmcast = IPAddress.Parse(m_mcastGroup);
            IPEndPoint _remoteEP = new IPEndPoint(_ipmcast, m_i_port);


            SocketOptionLevel _socketOptionLevel;
            Object _MulticastOption;
            IPAddress _ipAddressAny;

            // The address family of the group picks the option level, the membership option type
            // and the wildcard bind address, so IPv4 and IPv6 groups share one code path.
            if (_ipmcast.AddressFamily == AddressFamily.InterNetworkV6)
            {
                _socketOptionLevel = SocketOptionLevel.IPv6;
                _MulticastOption = new IPv6MulticastOption(_ipmcast);
                _ipAddressAny = IPAddress.IPv6Any;
            }
            else
            {
                _socketOptionLevel = SocketOptionLevel.IP;
                _MulticastOption = new MulticastOption(_ipmcast);
                _ipAddressAny = IPAddress.Any;
            }

            try
            {
                if (log.IsDebugEnabled) log.DebugFormat("UdpClient: MCAST Send on Group: {0} Port: {1} TTL: {2}", m_mcastGroup, m_i_port, m_i_ttl);
                using (Socket client = new Socket(_ipmcast.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
                {
                    // ReuseAddress is set before Bind; the listener socket sets it too, which is
                    // what lets it bind the same local port later. Port 0 lets the system choose
                    // the port.
                    client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    client.Bind(new IPEndPoint(_ipAddressAny, 0));
                    if (IsMulticastOption)
                    {
                        // Only IP-Version 4 / 6
                        client.SetSocketOption(_socketOptionLevel, SocketOptionName.AddMembership, _MulticastOption);
                        client.SetSocketOption(_socketOptionLevel, SocketOptionName.MulticastTimeToLive, m_i_ttl);
                    }

                    byte[] byData = Encoding.UTF8.GetBytes(msg);
                    if (log.IsDebugEnabled) log.Debug("UdpClient: Connecting...");
                    // Connect on a datagram socket transmits nothing; it sets the default
                    // destination used by the Send calls below, and the local endpoint is read
                    // after it.
                    client.Connect(_remoteEP);
                    string localIPAddress = ((IPEndPoint)client.LocalEndPoint).Address.ToString();
                    int localPort = ((IPEndPoint)client.LocalEndPoint).Port;

                    if (log.IsDebugEnabled) log.Debug("UdpClient: I am connected to " + IPAddress.Parse(((IPEndPoint)client.RemoteEndPoint).Address.ToString()) +
                        " on port number " + ((IPEndPoint)client.RemoteEndPoint).Port);
                    if (log.IsDebugEnabled) log.Debug("UdpClient: My local IpAddress is :" + localIPAddress + " I am connected on port number " + localPort);

                    Task listenerTask = null;
                    //only read if callback is there
                    if (messageReceivedCallback != null)
                    {
                        // The listener is given the local address only to choose the address
                        // family, and it binds the wildcard address at localPort. It is created
                        // without multicast, so it joins no group.
                        listenerTask = Task.Factory.StartNew(() =>
                        {
                            UdpListener listener = new UdpListener(localIPAddress, localPort, false, messageReceivedCallback);
                            listener.Listen(10);
                        });
                    }

                    for (int i = 0; i < m_i_rep; i++)
                    {
                        if (log.IsDebugEnabled) log.Debug("UdpClient: Sending ws-discovery message...");
                        client.Send(byData, byData.Length, SocketFlags.None);
                    }

                    if (log.IsDebugEnabled) log.Debug("UdpClient: Closing Connection...");
                    // The sending socket is closed before waiting, so only the listener still
                    // holds the port during the wait.
                    client.Close();

                    //wait for the listener
                    if (listenerTask != null)
                    {
                        // Blocks for roughly the listener's ten-second run; an exception inside
                        // the task surfaces here as an AggregateException and reaches the catch
                        // below.
                        listenerTask.Wait();
                        listenerTask.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged only when debug logging is on, then rethrown with its
                // original stack trace.
                if (log.IsDebugEnabled) log.Debug(ex);
                throw;
            }
        }
    }
}
