using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Apache.FennoNo;
using FennoNoPlatformStandIn;
using Privovio.Base.Configuration;
using Teldatra.Server.ThriftClient;
using Xunit;

namespace Thrift.Tests
{
    /// <summary>The server's FennoNo client against the platform stand-in, found through the NetworkSetting.FennoNoServer setting.</summary>
    public class FennoNoThriftClientTests : IDisposable
    {
        private readonly string dataRoot = Path.Combine(Path.GetTempPath(), "Thrift.Tests." + Guid.NewGuid().ToString("N"));
        private readonly PlatformServer platform;

        public FennoNoThriftClientTests()
        {
            string url = "http://localhost:" + FreePort() + "/Thrift/QUARALOR";
            PlatformStore store = PlatformStore.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "platform-store.xml"));
            store.SpoolDirectory = Path.Combine(dataRoot, "spool");
            platform = new PlatformServer(url, store);
            platform.Start();
            Configuration.Initialize(dataRoot, "Thrift.Tests", "server", false);
            Configuration.Property.Set(FennoNoThriftClient.FennoNoServerKey, url);
        }

        public void Dispose()
        {
            platform.Stop();
            Directory.Delete(dataRoot, true);
        }

        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void MobileLoginThenDevicesAndAccountingComeFromThePlatform()
        {
            FennoNoThriftClient client = new FennoNoThriftClient();
            // The token from this login is what the later calls pass; the expected policies,
            // queues, devices and counts come from platform-store.xml.
            MobileAuthenticateResponse login = client.MobileAuthenticate(QUARALORConstants.AUTHENTICATION_TYPE_USER, "alice", "alice-pw");
            Assert.Equal(QUARALORConstants.RESULTCODE_SUCCESS, login.Result_code);
            Assert.Equal("ON", login.Policies[QUARALORConstants.DEVICE_POLICY_JOB_MONO_PRINT]);
            Assert.Contains(login.Queues, q => q.Queue_name == "Driverless printing" && q.Is_direct);

            GetActiveDevicesResponse devices = client.GetActiveDevices(login.User_token);
            Assert.Equal("STANDIN0001", Assert.Single(devices.Devices).Device_serial_id);

            GetAccountingInformationResponse accounting = client.GetAccountingInformation(login.User_token);
            Assert.Equal("500", accounting.Accounts[QUARALORConstants.ACCOUNTING_TOTAL_PRINT_COUNT]);
            Assert.Equal("100", accounting.Accounts[QUARALORConstants.ACCOUNTING_TOTAL_FULL_COLOR_COUNT]);
            Assert.Equal(1001, accounting.Account_code_number);
            client.Close();
        }

        [Fact]
        public void UnreachablePlatformGivesNull()
        {
            // Overwrites the key with a second free port on which nothing listens, so the client's
            // call cannot reach a platform and the test expects null instead of an exception.
            Configuration.Property.Set(FennoNoThriftClient.FennoNoServerKey, "http://localhost:" + FreePort() + "/Thrift/QUARALOR");
            FennoNoThriftClient client = new FennoNoThriftClient();
            Assert.Null(client.GetPolicy("token"));
            client.Close();
        }
    }
}
