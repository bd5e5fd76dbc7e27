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

        /// <summary>Folder of the run's files (settings, packages), removed at the start of the next run.</summary>
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "IxmeRo.Tests");

        public DeviceFixture()
        {
            Device = DeviceStandIn.Device.Start(new DeviceOptions { HttpPort = 19390, SnmpPort = 10361 });
            if (Directory.Exists(Root))
            {
                Directory.Delete(Root, true);
            }
            Configuration.Initialize(Root, "PMServer", "server", true);
            ISystemSettings settings = SystemSettings.GetSystemSettings();
            settings.SetOption("NetworkSetting.CommunicationTimeout", "2");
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
