/*
 * Reads the serial number over SNMP through DeviceController, with the read community taken from
 * the server's system settings. The second test sets a wrong community, expects an
 * InvalidOperationException mentioning a timeout, and sets the option back to "public" in a
 * finally block so later tests read normally.
 */
using System;
using Teldatra.Server.SystemSettings;
using Xunit;

namespace IxmeRo.Tests
{
    /// <summary>The serial number through 023's DeviceController (Kmnv SDK replacement → SNMP get) with the server's SNMP settings.</summary>
    [Collection("device")]
    public class SerialNumberTests
    {
        public SerialNumberTests(DeviceFixture fixture)
        {
        }

        [Fact]
        public void SerialNumberIsReadOverSnmp()
        {
            Assert.Equal("STANDIN0001", new Teldatra.Server.DeviceController.DeviceController(DeviceFixture.Ip).GetDeviceSerialNumber());
        }

        [Fact]
        public void AWrongCommunityGetsNoAnswer()
        {
            ISystemSettings settings = SystemSettings.GetSystemSettings();
            // A wrong community gets no reply at all, so the failure shows as a timeout rather
            // than as an error answer.
            settings.SetOption("NetworkSetting.SNMPv1v2ReadCommunity", "wrong");
            try
            {
                var controller = new Teldatra.Server.DeviceController.DeviceController(DeviceFixture.Ip);
                var e = Assert.Throws<InvalidOperationException>(() => controller.GetDeviceSerialNumber());
                Assert.Contains("timeout", e.Message);
            }
            finally
            {
                settings.SetOption("NetworkSetting.SNMPv1v2ReadCommunity", "public");
            }
        }
    }
}
