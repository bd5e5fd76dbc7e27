/*
 * Checks the WS-Discovery responder and the device data collection that the "Server" collection
 * fixture starts. SendProbe fills the Probe template, sends it over UDP to port 3702 on loopback
 * and returns the reply text, or null once the receive timeout passes. One test reads serial
 * number, counters, toner and alert through WELRAFENDeviceMgr. Another looks up one device alert
 * status in the two SNMP maps.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using RenveTo;
using Xunit;

namespace MobileAccess.Tests
{
    [Collection("Server")]
    public class DiscoveryAndDeviceTests
    {
        /// <summary>
        /// Format template: {0} is the MessageID uuid, {1} the namespace bound to prefix dp0 and
        /// {2} the type named in Types; a match must echo {0} in RelatesTo.
        /// </summary>
        private const string Probe = "<s:Envelope xmlns:s=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:a=\"http://www.w3.org/2005/08/addressing\"><s:Header>" +
            "<a:Action s:mustUnderstand=\"1\">http://docs.oasis-open.org/ws-dd/ns/discovery/2009/01/Probe</a:Action><a:MessageID>urn:uuid:{0}</a:MessageID>" +
            "<a:To s:mustUnderstand=\"1\">urn:docs-oasis-open-org:ws-dd:ns:discovery:2009:01</a:To></s:Header><s:Body><Probe xmlns=\"http://docs.oasis-open.org/ws-dd/ns/discovery/2009/01\">" +
            "<d:Types xmlns:d=\"http://docs.oasis-open.org/ws-dd/ns/discovery/2009/01\" xmlns:dp0=\"{1}\">dp0:{2}</d:Types></Probe></s:Body></s:Envelope>";

        public DiscoveryAndDeviceTests(ServerFixture server)
        {
        }

        /// <summary>Sends a WS-Discovery probe to the responder's port 3702 on loopback and returns its answer (null when none comes).</summary>
        private static string SendProbe(Guid messageId, string typeNamespace, string type, int timeoutMs)
        {
            // Port 0 lets the system pick a free local port for the reply to come back to.
            using (UdpClient client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // A receive timeout raises a SocketException, which the catch below turns into the
                // null return.
                client.Client.ReceiveTimeout = timeoutMs;
                byte[] probe = Encoding.UTF8.GetBytes(string.Format(Probe, messageId, typeNamespace, type));
                client.Send(probe, probe.Length, new IPEndPoint(IPAddress.Loopback, 3702));
                IPEndPoint from = null;
                try { return Encoding.UTF8.GetString(client.Receive(ref from)); }
                catch (SocketException) { return null; }
            }
        }

        [Fact]
        public void ProbeForTheDiscoverServiceIsAnsweredWithAProbeMatch()
        {
            Guid id = Guid.NewGuid();

            string match = SendProbe(id, "http://www.vendor.example/ws/fennono/discover", "FennoNoDiscoverService", 10000);

            Assert.NotNull(match);
            Assert.Contains("http://docs.oasis-open.org/ws-dd/ns/discovery/2009/01/ProbeMatches</a:Action>", match);
            Assert.Contains("<a:RelatesTo>urn:uuid:" + id + "</a:RelatesTo>", match);
            // The expected XAddrs is built at run time from the host name resolved for localhost,
            // plus port 19383 and the service path.
            Assert.Contains("<XAddrs>https://" + Dns.GetHostEntry("localhost").HostName + ":19383/ws/fennono/discover/FennoNoDiscoverService</XAddrs>", match);
        }

        [Fact]
        public void ProbeForAnotherServiceIsNotAnswered()
        {
            // A 2000 ms wait is used here because only the absence of any reply is checked.
            Assert.Null(SendProbe(Guid.NewGuid(), "http://www.vendor.example/ws/fennono/discover", "SomeOtherService", 2000));
        }

        [Fact]
        public void DeviceStatusInformationAndCountersAreReadFromTheDevice()
        {
            // Collects from the loopback device with the Admin account, passing true as the last
            // argument like the controller logins.
            WELRAFEN_Device_Info info = new WELRAFENDeviceMgr().CollectDeviceInfo("127.0.0.1", "Admin", "Admin", true);

            Assert.NotNull(info);
            Assert.Equal("STANDIN0001", info.SerialNum);
            Assert.Equal(1280, info.WelrafenCounter.BlackPrintTotal);
            Assert.True(info.WelrafenToner.BlackTonerExists);
            Assert.Equal(75, info.WelrafenToner.BlackTonerLevel);
            // the device's alert 0008000100000011 = toner low
            Assert.Equal(1104, info.WelrafenAlert.Code);
            // The display text is compared including its trailing period.
            Assert.Equal("Toner_low.", info.WelrafenAlert.Display);
            Assert.True(info.WelrafenAlert.Online);
        }

        [Fact]
        public void AlertOfACassetteKeepsItsCassetteInTheSnmpMaps()
        {
            // 42300 = paper jammed in cassette 2
            Assert.Equal(Tuple.Create(3, 4, 8, 3), DeviceAlertStatusToSNMPMiscMap.FindAlertCode("42300"));
            // FindAlertCode takes the status as a string; the misc map answers four numbers, the
            // other map a number with display text naming the cassette.
            Assert.Equal(Tuple.Create(8, "Paper jammed in Cassette 2."), DeviceAlertStatusToSNMPMap.FindAlertCode("42300"));
        }
    }
}
