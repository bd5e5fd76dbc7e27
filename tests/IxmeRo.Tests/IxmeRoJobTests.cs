/*
 * Drives device jobs through IxmeRoManager.GetDeviceController against the device of the shared
 * "device" collection fixture, checking login state, counters, toner, identification, constitution
 * and network settings. Each test gets its controller by address through the Controller helper.
 * Tests that need a session log in first with the Admin account. The error tests pass another
 * address, so they meet a controller with no login. One test edits the fixture's XML state under
 * its Sync lock and restores it in a finally block, so later tests in the collection see the
 * original data.
 */
using System.Linq;
using System.Xml.Linq;
using IxmeRo.Common;
using Teldatra.Server.IxmeRo;
using Xunit;

namespace IxmeRo.Tests
{
    /// <summary>The device controller jobs through 005's manager (IxmeRoManager → IxmeRoItem → 068's IxmeRo) against the stand-in.
    /// The manager keeps one controller per address: the error paths use "localhost" (same stand-in, a controller nobody logged in to).</summary>
    [Collection("device")]
    public class IxmeRoJobTests
    {
        /// <summary>
        /// Shared device fixture from the "device" collection; in this class only
        /// DeviceInformationWithoutPnpIdIsAnError touches its state.
        /// </summary>
        private readonly DeviceFixture m_Fixture;

        public IxmeRoJobTests(DeviceFixture fixture)
        {
            m_Fixture = fixture;
        }

        /// <summary>
        /// Tests that use the default address get the same controller back, so they share its login
        /// state.
        /// </summary>
        private static IxmeRoItem Controller(string address = DeviceFixture.Ip)
        {
            return IxmeRoManager.GetDeviceController(address);
        }

        [Fact]
        public void LoginOpensASessionThatLogoutEnds()
        {
            var device = Controller();
            device.Login("Admin", "Admin", true);
            Assert.True(device.IsLogin);
            device.Logout();
            Assert.False(device.IsLogin);
        }

        [Fact]
        public void LoginWithAWrongPasswordIsRefused()
        {
            var device = Controller("localhost");
            // The refusal comes as an IxmeRoException with ServiceError; the device's fault name
            // is only in the inner exception's message, which is why InnerException is read rather
            // than e.Message.
            var e = Assert.Throws<IxmeRoException>(() => device.Login("Admin", "wrong", true));
            Assert.Equal(IxmeRoErrorCode.ServiceError, e.ErrorCode);
            Assert.Contains("INVALID_PASSWORD_OR_USERID_ERROR", e.InnerException.Message);
            // A failed login must leave IsLogin false on the controller.
            Assert.False(device.IsLogin);
        }

        [Fact]
        public void AccountAndDeviceCountersAreRead()
        {
            var device = Controller();
            device.Login("Admin", "Admin", true);
            // Both assertions compare sequences, so kinds and counts must come back in the same
            // order and pair up: the first entry is PrinterBlackAndWhite with 120.
            var counters = device.GetCounter("1001");
            Assert.Equal(new[] { CounterKindType.PrinterBlackAndWhite, CounterKindType.PrinterColor, CounterKindType.CopyBlackAndWhite }, counters.Select(c => c.GetCounterKindType()).ToArray());
            Assert.Equal(new[] { 120, 35, 12 }, counters.Select(c => c.GetCount()));

            // Device-wide totals are read in the same session and take no account argument.
            var totals = device.GetDeviceCounterInfo();
            Assert.Equal(1510, totals.GetTotalPrintedPageCount());
            Assert.Equal(1280, totals.GetTotalBlackPrintedPageCount());
            Assert.Equal(230, totals.GetTotalBlackCopiedPageCount());
            Assert.Equal(0, totals.GetTotalColorPrintedPageCount());
        }

        [Fact]
        public void CountersOfAnUnknownAccountAreAServiceError()
        {
            var device = Controller();
            device.Login("Admin", "Admin", true);
            // An account the device does not know makes GetCounter throw rather than return an
            // empty list; the fault name again sits in the inner exception.
            var e = Assert.Throws<IxmeRoException>(() => device.GetCounter("9999"));
            Assert.Equal(IxmeRoErrorCode.ServiceError, e.ErrorCode);
            Assert.Contains("INFORMATION_NOT_FOUND_ERROR", e.InnerException.Message);
        }

        [Fact]
        public void TonerLevelsAreRead()
        {
            // Toner is read without logging in first.
            var toner = Controller().GetTonerInfo();
            Assert.Equal(75, toner.GetBlackTonerCurrentLevel());
            Assert.Equal(60, toner.GetCyanTonerCurrentLevel());
            Assert.Equal(55, toner.GetMagentaTonerCurrentLevel());
            Assert.Equal(50, toner.GetYellowTonerCurrentLevel());
        }

        [Fact]
        public void ADeviceThatDoesNotAnswerIsAnError()
        {
            // A host that gives no answer yields the plain Error code, not ServiceError, which
            // sets a silent device apart from one that answers with a fault.
            var e = Assert.Throws<IxmeRoException>(() => Controller("127.0.0.2").GetTonerInfo());
            Assert.Equal(IxmeRoErrorCode.Error, e.ErrorCode);
        }

        [Fact]
        public void DeviceInformationIsRead()
        {
            var device = Controller();
            // Identification and constitution are read without a session.
            var identification = device.GetIdentificationInfo();
            Assert.Equal("STANDIN0001", identification.GetSerialNumber());
            Assert.Equal("StandIn MFP", identification.GetModelName());
            Assert.Equal("standin-mfp", identification.GetHostName());
            Assert.Equal("StandIn", identification.GetMFG());

            var constitution = device.GetConstitutionInfo();
            Assert.Equal(40, constitution.GetPrintSpeed());
            Assert.Equal(2048, constitution.GetTotalMemory());
            Assert.Equal(DeviceColorType.Color, constitution.GetColorType());
            Assert.True(constitution.IsStapleAvailable());
            Assert.False(constitution.IsFAXAvailable());
        }

        [Fact]
        public void DeviceInformationWithoutPnpIdIsAnError()
        {
            XElement pnpId;
            // The device state is only touched under its Sync lock, both for the removal here and
            // the restore below.
            lock (m_Fixture.Device.State.Sync)
            {
                pnpId = m_Fixture.Device.State.At("device_information/identification_information/unique_information/pnp_id");
                // The removed element is kept in pnpId so the finally block can put the same
                // element back.
                pnpId.Remove();
            }
            try
            {
                // Without pnp_id, GetIdentificationInfo throws with PnPID in the exception's own
                // message, not an inner one.
                var e = Assert.Throws<IxmeRoException>(() => Controller().GetIdentificationInfo());
                Assert.Contains("PnPID", e.Message);
            }
            finally
            {
                lock (m_Fixture.Device.State.Sync)
                {
                    // Add appends pnp_id as the last child of unique_information, so the data is
                    // back for the rest of the collection even if its place among siblings has
                    // changed.
                    m_Fixture.Device.State.At("device_information/identification_information/unique_information").Add(pnpId);
                }
            }
        }

        [Fact]
        public void NetworkSettingsAreRead()
        {
            var device = Controller();
            device.Login("Admin", "Admin", true);
            var network = device.GetNetworkSetting();
            // Logout comes before the assertions, so the returned settings are read after the
            // session has ended.
            device.Logout();

            Assert.True(network.IsSecureProtocolSSLEnabled());
            Assert.True(network.IsWSDScanProtocolEnabled());
            Assert.Equal(60, network.GetWSDScanTimer());
            Assert.False(network.IsWSDPrintProtocolEnabled());
            Assert.True(network.IsHTTPProtocolEnabled());
            Assert.False(network.IsHTTPSSLProtocolEnabled());
            Assert.True(network.IsEnhancedWSDSSLProtocolEnabled());
            var server = network.GetSecureProtocolServerSetting();
            Assert.Equal(SecurityPolicyType.Secure, server.GetHTTPSecurity());
            Assert.Equal(SecurityPolicyType.NonSecure, server.GetIPPSecurity());
            // TLS versions are compared as an ordered sequence: TLS1_1, then TLS1_2.
            Assert.Equal(new[] { SecureProtocolsTLSVersionType.TLS1_1, SecureProtocolsTLSVersionType.TLS1_2 }, server.GetTLSVersionTypes().ToArray());
            Assert.True(network.GetSecureProtocolClientSetting().IsExpriarationVerification());
        }

        [Fact]
        public void NetworkSettingsWithoutLoginAreRefused()
        {
            // With no login on this controller the call is refused for lack of a token, as the
            // exception message shows.
            var e = Assert.Throws<IxmeRoException>(() => Controller("localhost").GetNetworkSetting());
            Assert.Contains("token", e.Message);
        }
    }
}
