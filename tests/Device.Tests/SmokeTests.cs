using System;
using System.IO;
using DeviceStandIn;
using Privovio.Bravalia.AccountManagement;
using Privovio.Bravalia.AuthenticationAuthorizationSetting;
using Privovio.Bravalia.DeviceSetting;
using Xunit;

namespace Device.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Smoke()
        {
            log4net.Config.BasicConfigurator.Configure();
            using (var device = DeviceStandIn.Device.Start(new DeviceOptions { HttpPort = 19090, SnmpPort = 10161 }))
            {
                Console.WriteLine("cfg=" + AppDomain.CurrentDomain.SetupInformation.ConfigurationFile + " v=" + System.Configuration.ConfigurationManager.AppSettings["Fenvevo.Core.Adaptors.Snmp.Port"]);
                Console.WriteLine("keys=" + string.Join(";", System.Configuration.ConfigurationManager.AppSettings.AllKeys));
                Console.WriteLine("val=" + System.Configuration.ConfigurationManager.AppSettings["Privovio.Bravalia.AuthenticationAuthorization.AuthenticationAuthorizationService"]);
                Console.WriteLine("asm=" + typeof(Privovio.Bravalia.AuthenticationAuthorization.AuthenticationAuthorizationService).Assembly.Location + " dom=" + AppDomain.CurrentDomain.FriendlyName);
                Console.WriteLine("url=" + new Privovio.Bravalia.AuthenticationAuthorization.AuthenticationAuthorizationService().Url);
                Console.WriteLine("val2=" + System.Configuration.ConfigurationManager.AppSettings["Privovio.Bravalia.AuthenticationAuthorization.AuthenticationAuthorizationService"]);
                var aas = new AuthenticationAuthorizationSettingService();
                var login = aas.Login("http://127.0.0.1:9090", "Admin", "Admin", true);
                Console.WriteLine("login " + login.result + " " + login.usertoken.token);
                var ds = new DeviceSettingService();
                Console.WriteLine("net: " + ds.GetNetworkSetting("127.0.0.1", "Admin", "Admin", true));
                var d = ds.UpdateSetting(login.usertoken.token, "127.0.0.1", "Admin", "Admin", "", 0, true, false, false);
                Console.WriteLine("update: " + string.Join(",", d));
                Console.WriteLine(device.State.At("device_setting/system_setting/job_accounting_setting"));
                var am = new AccountManagementService();
                var cfg = am.GetJobAccountingSettings("127.0.0.1", "Admin", "Admin", true);
                Console.WriteLine("am: " + cfg.account_mode + " " + cfg.limit_sheet_over_cancel);
                var c = am.GetCounter("127.0.0.1", "Admin", "Admin", true, "1001");
                Console.WriteLine("counter: " + c.counter.Length + " " + c.counter[0].count);
                var a = aas.GetAuthenticationAuthorizationSettings("127.0.0.1", "Admin", "Admin", true);
                Console.WriteLine("aas: " + a.user_authentication_setting.pin_login);
            }
        }
    }
}
