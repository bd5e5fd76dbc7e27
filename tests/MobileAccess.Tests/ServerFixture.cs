/*
 * Sets up, for the "Server" test collection, what the MobileAccess tests talk to: a platform
 * server on a free port with a store loaded from platform-store.xml, Configuration pointed at that
 * server, the DeviceStandIn device on HTTP 19290 and SNMP 10291, and three hostings. Order
 * matters: the platform URL must be in Configuration before the hostings start, and the TCP lock
 * on port 3702 must be held before the discovery hosting starts. Dispose stops these in reverse
 * order and deletes the temporary data folder. Send is the HTTP helper the REST and login tests
 * use.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using DeviceStandIn;
using FennoNoPlatformStandIn;
using Privovio.Base.Configuration;
using Teldatra.Server.ThriftClient;
using Xunit;

namespace MobileAccess.Tests
{
    /// <summary>Starts what PMServer starts for these jobs (the three Hostings), against the FennoNo platform stand-in (found
    /// through the NetworkSetting.FennoNoServer setting) and the device stand-in (SOAP on port 19290, see App.config).</summary>
    public sealed class ServerFixture : IDisposable
    {
        public const string MobileAccessUrl = "http://localhost:19381/MobileAccess/";
        public const string KDServiceUrl = "http://localhost:19382/KDService/";

        /// <summary>
        /// A fresh folder under the temp path, named with a GUID so separate runs do not share
        /// configuration or spool files; Dispose deletes it.
        /// </summary>
        private readonly string dataRoot = Path.Combine(Path.GetTempPath(), "MobileAccess.Tests." + Guid.NewGuid().ToString("N"));
        private readonly PlatformServer platform;
        // udp/3702 is fixed in 047: test programs that run the responder hold tcp 127.0.0.1:3702 meanwhile (PMServer.Tests does the same).
        private readonly TcpListener discoveryLock = new TcpListener(IPAddress.Loopback, 3702) { ExclusiveAddressUse = true };

        public PlatformStore Store { get; private set; }
        public DeviceStandIn.Device Device { get; private set; }

        public ServerFixture()
        {
            // The same URL goes to the platform server and to the server key setting, so the
            // hostings reach this platform instance.
            string url = "http://localhost:" + FreePort() + "/Thrift/QUARALOR";
            Store = PlatformStore.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "platform-store.xml"));
            // Spool files go under dataRoot, so Dispose removes them with the rest.
            Store.SpoolDirectory = Path.Combine(dataRoot, "spool");
            platform = new PlatformServer(url, Store);
            platform.Start();
            // Configuration must be initialized on dataRoot before the server key is set on it.
            Configuration.Initialize(dataRoot, "MobileAccess.Tests", "server", false);
            Configuration.Property.Set(FennoNoThriftClient.FennoNoServerKey, url);
            Device = DeviceStandIn.Device.Start(new DeviceOptions { HttpPort = 19290, SnmpPort = 10291 });

            Teldatra.Server.Services.MobileAccess.Hosting.Start(null);
            Teldatra.Server.Services.KDService.UserSessionServiceHosting.Start(null);
            // Retries every 500 ms while another test program holds the lock; the filter catches
            // the first 600 failures, so after about 300 seconds the next SocketException escapes
            // and the fixture fails to build.
            for (int i = 0; ; i++) { try { discoveryLock.Start(); break; } catch (SocketException) when (i < 600) { System.Threading.Thread.Sleep(500); } }
            Teldatra.Server.Services.PolicyManagerDiscoveryService.Hosting.Start(null);
        }

        public void Dispose()
        {
            // The responder stops before the lock is released, so the next waiting program gets
            // port 3702 only after this responder has gone.
            Teldatra.Server.Services.PolicyManagerDiscoveryService.Hosting.Stop(null);
            discoveryLock.Stop();
            Teldatra.Server.Services.KDService.UserSessionServiceHosting.Stop(null);
            Teldatra.Server.Services.MobileAccess.Hosting.Stop(null);
            Device.Dispose();
            platform.Stop();
            // Deleted recursively last, after every service that may write there has stopped.
            Directory.Delete(dataRoot, true);
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose; the listener is stopped right away and only its port
            // number is kept.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Sends a request (body as text/plain unless given) and returns the status code and the answer's text.</summary>
        public static Tuple<HttpStatusCode, string> Send(string method, string url, string body = null, string contentType = "text/plain")
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            // Timeout is in milliseconds, so 30 seconds.
            request.Timeout = 30000;
            if (body != null)
            {
                byte[] data = Encoding.UTF8.GetBytes(body);
                request.ContentType = contentType;
                using (Stream s = request.GetRequestStream()) s.Write(data, 0, data.Length);
            }
            HttpWebResponse response;
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return Tuple.Create(response.StatusCode, reader.ReadToEnd());
            }
        }
    }

    /// <summary>
    /// Ties the "Server" collection name to ServerFixture, so xUnit builds one instance for all
    /// classes marked with that collection and disposes it after they finish.
    /// </summary>
    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
