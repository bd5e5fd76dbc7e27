using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml.Linq;
using Apache.FennoNo;
using DeviceStandIn;
using LornebexThriftServer;
using Thrift.Protocol;
using Thrift.Transport;
using Weldeto.Server;
using Xunit;

namespace Thrift.Tests
{
    /// <summary>NetPolicyManager over HTTP to 013's Hosting (as PMServer starts it), its WeldetoHandler driving the device stand-in.</summary>
    public class WeldetoHostingTests : IDisposable
    {
        private const string AuthEnableOid = "1.3.6.1.4.1.1347.42.24.3.1.0";
        private const string AuthServerHostOid = "1.3.6.1.4.1.1347.42.24.3.4.0";
        private readonly string address = ConfigurationManager.AppSettings["thriftAccessBaseAddress"];
        private readonly Device device;

        public WeldetoHostingTests()
        {
            device = Device.Start(new DeviceOptions { HttpPort = 19190, SnmpPort = 10261 });
            Hosting.Start(new string[0]);
        }

        public void Dispose()
        {
            Hosting.Stop(new string[0]);
            device.Dispose();
        }

        private THttpClient transport;

        private NetPolicyManager.Client Client()
        {
            // A new transport for each client; the field keeps the most recent one.
            transport = new THttpClient(new Uri(address));
            return new NetPolicyManager.Client(new TBinaryProtocol(transport));
        }

        private static SetDeviceSettingRequest Request(string adminPassword, Dictionary<string, string> settings)
        {
            return new SetDeviceSettingRequest(new Weldeto.Server.DeviceInfo("1", "STANDIN0001", "127.0.0.1", 3, "Admin", adminPassword, true),
                new Dictionary<string, string> { { WeldetoConstants.SNMP_SETTING_SNMP_WRITECOMMUNITY, "private" } }, settings);
        }

        private string Oid(string id)
        {
            // Single throws unless exactly one oid element carries the id, so a missing or doubled
            // OID fails the test.
            return device.State.Root.Element("snmp").Elements("oid").Single(o => (string)o.Attribute("id") == id).Value;
        }

        [Fact]
        public void SetDeviceSettingAppliesWebServiceAndSnmpSettings()
        {
            SetDeviceSettingResponse response = Client().SetDeviceSetting(Request("Admin", new Dictionary<string, string>
            {
                { WeldetoConstants.DEVICE_SETTING_PIN_LOGIN, WeldetoConstants.DEVICE_SETTING_PIN_LOGIN_VALUE_PERMIT },
                { WeldetoConstants.DEVICE_SETTING_SERVER_AUTHENICATION_MODE, WeldetoConstants.DEVICE_SETTING_SERVER_AUTHENICATION_MODE_VALUE_NETWORK },
                { WeldetoConstants.DEVICE_SETTING_SERVER_HOSTNAME, "pmserver.example.test" },
            }));

            Assert.Equal(WeldetoConstants.RESULTCODE_SUCCESS, response.Result_code);
            Assert.Equal("PERMIT", device.State.At("authentication_authorization_setting/user_authentication_setting/pin_login").Value);
            Assert.Equal("6", Oid(AuthEnableOid));
            Assert.Equal("pmserver.example.test", Oid(AuthServerHostOid));
            Assert.Equal(1, device.State.RestartCount);
        }

        [Fact]
        public void WrongDeviceAdminPasswordAnswersLoginFailedAndSetsNothing()
        {
            SetDeviceSettingResponse response = Client().SetDeviceSetting(Request("wrong", new Dictionary<string, string>
            {
                { WeldetoConstants.DEVICE_SETTING_SERVER_HOSTNAME, "pmserver.example.test" },
            }));

            Assert.Equal(WeldetoConstants.RESULTCODE_LOGIN_FAILED, response.Result_code);
            Assert.Equal("auth.example.invalid", Oid(AuthServerHostOid));
        }

        [Fact]
        public void CallOfAnotherServiceIsAnsweredUnknownMethodAndStopEndsServing()
        {
            QUARALORService.Client other = new QUARALORService.Client(new TBinaryProtocol(new THttpClient(new Uri(address))));
            // The endpoint serves only NetPolicyManager, so a QUARALORService method sent to the
            // same address comes back as an UnknownMethod application exception.
            TApplicationException ex = Assert.Throws<TApplicationException>(() => other.GetPolicy("token"));
            Assert.Equal(TApplicationException.ExceptionType.UnknownMethod, ex.Type);

            Hosting.Stop(new string[0]);
            // Once Hosting is stopped, nothing answers at the address and the call fails in the
            // transport.
            Assert.Throws<TTransportException>(() => Client().SetDeviceSetting(Request("Admin", new Dictionary<string, string>())));
        }
    }
}
