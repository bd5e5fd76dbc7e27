using System;
using System.IO;
using DeviceStandIn;
using Privovio.Base.Configuration;
using Teldatra.Server.SystemSettings;
using Xunit;

namespace IxmeRo.Tests
{
    /// <summary>One device stand-in for all tests (127.0.0.1:19390, udp/10361; App.config points the code there) and the server's
    /// settings (SNMP of 023) in a folder of their own. The device controllers of 005 are cached per address for the whole run.</summary>
    public sealed class DeviceFixture : IDisposable
    {
        public const string Ip = "127.0.0.1";

        public DeviceFixture()
        {
            Device = DeviceStandIn.Device.Start(new DeviceOptions { HttpPort = 19390, SnmpPort = 10361 });
            string root = Path.Combine(Path.GetTempPath(), "IxmeRo.Tests");
            if (Directory.Exists(root))
            {
                Directory.Delete(root, true);
            }
            Configuration.Initialize(root, "PMServer", "server", true);
            ISystemSettings settings = SystemSettings.GetSystemSettings();
            settings.SetOption("NetworkSetting.CommunicationTimeout", "2000");
            settings.SetOption("NetworkSetting.RetryCount", "1");
            settings.SetOption("NetworkSetting.SNMPVersion", "2");
            settings.SetOption("NetworkSetting.SNMPv1v2ReadCommunity", "public");
            settings.SetOption("NetworkSetting.SNMPv1v2WriteCommunity", "private");
        }

        public DeviceStandIn.Device Device { get; private set; }

        public void Dispose()
        {
            Device.Dispose();
        }
    }

    [CollectionDefinition("device")]
    public class DeviceCollection : ICollectionFixture<DeviceFixture>
    {
    }
}
