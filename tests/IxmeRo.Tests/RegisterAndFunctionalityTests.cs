/*
 * Registers the device through the manager's controller and checks in the fixture's XML state,
 * read under its Sync lock, that the accounting mode and the report mail settings were written. A
 * second test reads the policy manager functions the device lists.
 */
using System.Linq;
using IxmeRo.Common;
using Teldatra.Server.IxmeRo;
using Xunit;

namespace IxmeRo.Tests
{
    /// <summary>Device registration and the functionality information through 005's manager against the stand-in.</summary>
    [Collection("device")]
    public class RegisterAndFunctionalityTests
    {
        private readonly DeviceFixture m_Fixture;

        public RegisterAndFunctionalityTests(DeviceFixture fixture)
        {
            m_Fixture = fixture;
        }

        [Fact]
        public void RegisterWritesTheAccountingModeAndTheReportMailToTheDevice()
        {
            var device = IxmeRoManager.GetDeviceController(DeviceFixture.Ip);
            device.Login("Admin", "Admin", true);
            // The expected mail title joins CompanyName and UnitName with a space, company first;
            // the mail address is expected to be written unchanged.
            device.RegisterDevice(new RegisterInfo { AccountManagementType = JobAccountingModeType.JobAccountingServer, UnitName = "Sales", CompanyName = "Example Corp", EMail = "print@example.com" });
            device.Logout();

            // Checked on the device side, not through the controller, so the test sees what the
            // registration stored.
            lock (m_Fixture.Device.State.Sync)
            {
                // JobAccountingServer is expected in the device state as the mode string
                // JOB_ACCOUNTING_SERVER.
                Assert.Equal("JOB_ACCOUNTING_SERVER", m_Fixture.Device.State.At("device_setting/system_setting/job_accounting_setting/mode").Value);
                var mail = m_Fixture.Device.State.At("device_setting/system_setting/report_setting/report_mail_setting");
                Assert.Equal("Example Corp Sales", mail.Element("title").Value);
                Assert.Equal("print@example.com", mail.Element("e_mail_address").Value);
            }
        }

        [Fact]
        public void FunctionalityInfoListsThePolicyManagerFunctions()
        {
            var functionality = IxmeRoManager.GetDeviceController(DeviceFixture.Ip).GetFunctionalityInfo();
            Assert.Equal(new[] { PolicyManagerFunctionType.AdvancedPullPrinting, PolicyManagerFunctionType.SendToMeEmail }, functionality.GetPolicyManagerFunctions().ToArray());
        }
    }
}
