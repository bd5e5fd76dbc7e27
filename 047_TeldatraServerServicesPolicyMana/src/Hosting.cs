/*
 * Starts and stops WS-Discovery listening for the discover service. Start builds one
 * DiscoveryService from the configured base address and shares it between two threads, both on UDP
 * port 3702: one listens on the IPv4 multicast group and the other on the IPv6 link-local group.
 * Each received datagram is handed to OnReceivedCallback. Stop aborts both threads.
 */
using System;
using System.Configuration;
using System.Net;
using System.Threading;
using log4net;
using Privovio.Common.UdpHelper;

namespace Teldatra.Server.Services.PolicyManagerDiscoveryService
{
    public class Hosting
    {
        private static readonly ILog log =
            LogManager.GetLogger(typeof(Hosting));

        private static Thread UdpListenerThread_ipv4 = null;

        private static Thread UdpListenerThread_ipv6 = null;


        public static void Start(string[] args)
        {
            // Only the host and port of this setting are kept. The host is replaced by the local
            // machine's DNS name, and the scheme is fixed to https below.
            Uri baseAddress = GenerateMachineNameUri(ConfigurationManager.AppSettings["fennonoDiscoverBaseAddress"]);
            
            DiscoveryService recv = new DiscoveryService();
            recv.ListenUri = "http://www.vendor.example/ws/fennono/discover";
            recv.ResponseUri = string.Format("https://{0}:{1}/ws/fennono/discover/FennoNoDiscoverService", baseAddress.Host, baseAddress.Port);
            // This is set after ListenUri so that the request pattern is rebuilt with this name
            // instead of the URI's last segment.
            recv.ServiceName = "FennoNoDiscoverService";
            // A failure to create or run a listener is logged and ends only that thread, so the
            // other address family keeps working.
            UdpListenerThread_ipv4 = new Thread(() =>
            {
                try
                {
                    UdpListener listener = new UdpListener("239.255.255.250", 3702, true, new Action<IAsyncResult>(recv.OnReceivedCallback));
                    listener.Listen(-1);
                }
                catch (Exception ex)
                {
                    if (log.IsErrorEnabled)
                    {
                        log.ErrorFormat("DiscoveryService cannot start Thread for ipv4 : {0}", ex.ToString());
                    }
                }
            });

            UdpListenerThread_ipv6 = new Thread(() =>
            {
                try
                {
                    // The same DiscoveryService instance serves both threads, so its callback may
                    // run concurrently; after setup it only reads the instance's fields.
                    UdpListener listener = new UdpListener("[FF02::C]", 3702, true, new Action<IAsyncResult>(recv.OnReceivedCallback));
                    listener.Listen(-1);
                }
                catch (Exception ex)
                {
                    if (log.IsErrorEnabled)
                    {
                        log.ErrorFormat("DiscoveryService cannot start Thread for ipv6 : {0}", ex.ToString());
                    }
                }
            });

            UdpListenerThread_ipv4.Start();
            UdpListenerThread_ipv6.Start();
       }

        private static Uri GenerateMachineNameUri(string endpointAddress)
        {
            UriBuilder builder = new UriBuilder(endpointAddress);
            // The advertised address uses the resolved host name, so clients receive a name rather
            // than the configured host.
            builder.Host = GetFullComputerName();
            return builder.Uri;
        }

        private static string GetFullComputerName()
        {
            try
            {
                return Dns.GetHostEntry("localhost").HostName;
            }
            catch
            {
                // Falls back to the short machine name if the DNS lookup of localhost throws.
                return Environment.MachineName;
            }
        }

		public static void Stop(string[] args)
        {
            try
            {
                // Exceptions are swallowed, including the null reference raised when Start was
                // never called.
                UdpListenerThread_ipv4.Abort();
            }
            catch
            { }

            try
            {
                UdpListenerThread_ipv6.Abort();
            }
            catch
            { }
        }
    }
}
