using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using DeviceStandIn;
using Fenvevo.Core.Adaptors.Snmp;
using Privovio.Bravalia.AccountManagement;
using Privovio.Bravalia.AuthenticationAuthorizationSetting;
using Privovio.Bravalia.DeviceSetting;
using ThriftDeviceSettings.Operators;
using Weldeto.Server;
using WeldetoThriftService;
using Xunit;

namespace Device.Tests
{
    /// <summary>The device jobs, each through the path the server takes (the Thrift WeldetoHandler's SetDeviceSetting where it
    /// reaches them, else the device library's public call), against a fresh device stand-in (App.config points at
    /// 127.0.0.1:19090 and udp/10161).</summary>
    public class DeviceJobTests : IDisposable
    {
        private const string Ip = "127.0.0.1";
        private readonly DeviceStandIn.Device device = DeviceStandIn.Device.Start(new DeviceOptions { HttpPort = 19090, SnmpPort = 10161 });

        public void Dispose()
        {
            device.Dispose();
        }

        private static SetDeviceSettingResponse SetDeviceSetting(Dictionary<string, string> settings, string password = "Admin")
        {
            // The serial ID and user are fixed and the admin is local; only the password varies,
            // which the login test relies on.
            var info = new DeviceInfo { Device_serial_id = "STANDIN01", Device_ip = Ip, Device_admin_username = "Admin", Device_admin_password = password, Device_admin_is_local = true };
            // SNMP communities and the 2000 timeout travel as strings in the request.
            var snmp = new Dictionary<string, string> { { "SNMP_READCOMMUNITY", "public" }, { "SNMP_WRITECOMMUNITY", "private" }, { "SNMP_TIMEOUT", "2000" } };
            return new WeldetoHandler().SetDeviceSetting(new SetDeviceSettingRequest(info, snmp, settings));
        }

        private string State(string path)
        {
            return (string)device.State.At(path);
        }

        [Fact]
        public void LoginWithAWrongPasswordIsRefusedAndChangesNothing()
        {
            // The wrong password must end the request at login with LOGIN_FAILED, leaving
            // account_mode at its initial OFF.
            var response = SetDeviceSetting(new Dictionary<string, string> { { "JOB_ACCOUNTING", "ON" } }, password: "wrong");

            Assert.Equal("LOGIN_FAILED", response.Result_code);
            Assert.Equal("OFF", State("account_management/configuration/account_mode"));
        }

        [Fact]
        public void UpdateSettingSetsJobAccountingModeServerAndDeepSleepNotAllowed()
        {
            // NETWORK access shows up in the device state as job accounting mode
            // JOB_ACCOUNTING_SERVER.
            var accounting = SetDeviceSetting(new Dictionary<string, string> { { "JOB_ACCOUTNING_ACCESS", "NETWORK" } });
            Assert.Equal("SUCCESS", accounting.Result_code);
            Assert.Equal("JOB_ACCOUNTING_SERVER", State("device_setting/system_setting/job_accounting_setting/mode"));

            // Turning DEACTIVATE_ENERGY_SAVER ON sets both deep sleep entries, network and
            // hypas_application, to NOT_ALLOWED.
            var sleep = SetDeviceSetting(new Dictionary<string, string> { { "DEACTIVATE_ENERGY_SAVER", "ON" } });
            Assert.Equal("SUCCESS", sleep.Result_code);
            Assert.Equal("NOT_ALLOWED", State("device_setting/system_setting/timer_setting/deep_sleep_setting/network"));
            Assert.Equal("NOT_ALLOWED", State("device_setting/system_setting/timer_setting/deep_sleep_setting/hypas_application"));
        }

        [Fact]
        public void JobAccountingModeServerAndDeepSleepAreSetTogether()
        {
            // Both keys in one request must take effect together, with the same results as the two
            // separate requests above.
            var response = SetDeviceSetting(new Dictionary<string, string> { { "JOB_ACCOUTNING_ACCESS", "NETWORK" }, { "DEACTIVATE_ENERGY_SAVER", "ON" } });

            Assert.Equal("SUCCESS", response.Result_code);
            Assert.Equal("JOB_ACCOUNTING_SERVER", State("device_setting/system_setting/job_accounting_setting/mode"));
            Assert.Equal("NOT_ALLOWED", State("device_setting/system_setting/timer_setting/deep_sleep_setting/network"));
        }

        [Fact]
        public void DeepSleepIsLeftAloneWhereTheDeviceHasItReadOnly()
        {
            // Every read_write capability under deep sleep is marked READ_ONLY before the request
            // is sent.
            foreach (var rw in device.State.At("device_setting/system_setting_capability/timer_setting/deep_sleep_setting").Descendants("read_write"))
            {
                rw.Value = "READ_ONLY";
            }

            var response = SetDeviceSetting(new Dictionary<string, string> { { "DEACTIVATE_ENERGY_SAVER", "ON" } });

            Assert.Equal("SUCCESS", response.Result_code);
            // The request still reports SUCCESS while network deep sleep keeps its initial
            // ALLOWED, so the read-only setting is skipped rather than failing the request.
            Assert.Equal("ALLOWED", State("device_setting/system_setting/timer_setting/deep_sleep_setting/network"));
        }

        [Fact]
        public void NetworkSettingIPv4FilterIsSetAndReadBack()
        {
            var before = new DeviceSettingService().GetNetworkSetting(Ip, "Admin", "Admin", true);
            Assert.StartsWith("192.0.2.0|255.255.255.0|LPD|IPP|HTTP| | ", before);

            // The value is pipe-separated: address, mask, then protocol slots, here with HTTP
            // given before LPD.
            var response = SetDeviceSetting(new Dictionary<string, string> { { "IP4_FILTERS", "198.51.100.0|255.255.255.0|HTTP|LPD| | | | | | " } });
            Assert.Equal("SUCCESS", response.Result_code);

            var after = new DeviceSettingService().GetNetworkSetting(Ip, "Admin", "Admin", true);
            // the filter comes back with its protocols in the library's priority order and the unused slots padded
            Assert.Equal("198.51.100.0|255.255.255.0|LPD|HTTP| |  |  |  |  |  | ", after);
        }

        [Fact]
        public void DateAndTimeSettingsAreSetAsGiven()
        {
            // The global callback is cleared first, so the null check at the end reflects only
            // what this request did.
            ServicePointManager.ServerCertificateValidationCallback = null;
            var response = SetDeviceSetting(new Dictionary<string, string>
            {
                { "DATE_TIME", "2030-06-15T08:30:00" }, { "TIME_DISPLAY", "DAY_MONTH_YEAR" }, { "SUMMER_TIME", "OFF" }, { "TIME_ZONE", "TOKYO" }
            });

            Assert.Equal("SUCCESS", response.Result_code);
            // Each value lands unchanged in its own date_time_setting element.
            Assert.Equal("2030-06-15T08:30:00", State("device_setting/system_setting/date_time_setting/date_time_setting"));
            Assert.Equal("DAY_MONTH_YEAR", State("device_setting/system_setting/date_time_setting/display_setting"));
            Assert.Equal("OFF", State("device_setting/system_setting/date_time_setting/summer_time_setting"));
            Assert.Equal("TOKYO", State("device_setting/system_setting/date_time_setting/time_zone_setting"));
            // the device's own certificate is accepted on its channel only, not for the whole process
            Assert.Null(ServicePointManager.ServerCertificateValidationCallback);
        }

        [Fact]
        public void JobAccountingIsSetAndReadBack()
        {
            // As in the date test, the callback is cleared first so the final null check covers
            // only this request.
            ServicePointManager.ServerCertificateValidationCallback = null;
            // Request values are translated to the device's names: IMMEDIATELY is read back as
            // STOP_NOW and OTHER as COPY_EACH_PRINT.
            var response = SetDeviceSetting(new Dictionary<string, string>
            {
                { "JOB_ACCOUNTING", "ON" }, { "JOB_ACCOUTNING_APPLY_LIMIT", "IMMEDIATELY" }, { "JOB_ACCOUTNING_COPY_PRINTER_COUNT", "OTHER" }, { "UNKNOWN_ID_JOB", "OFF" }
            });
            Assert.Equal("SUCCESS", response.Result_code);
            // Setting_results reports each key separately, and JOB_ACCOUNTING echoes ON.
            Assert.Equal("ON", response.Setting_results["JOB_ACCOUNTING"]);

            var settings = new AccountManagementService().GetJobAccountingSettings(Ip, "Admin", "Admin", true);
            Assert.Equal("ON", settings.account_mode);
            Assert.Equal("STOP_NOW", settings.limit_sheet_over_cancel);
            Assert.Equal("COPY_EACH_PRINT", settings.print_counter_mode);
            Assert.Equal("OFF", settings.unknown_code_print_permission);
            // the device's own certificate is accepted on its channel only, not for the whole process
            Assert.Null(ServicePointManager.ServerCertificateValidationCallback);
        }

        [Fact]
        public void CounterOfAnAccountIsRead()
        {
            // Account 1001 has three counters, 120, 35 and 12; an unknown account gives null
            // instead of throwing.
            var counter = new AccountManagementService().GetCounter(Ip, "Admin", "Admin", true, "1001");

            Assert.Equal(new uint[] { 120, 35, 12 }, counter.counter.Select(c => c.count).ToArray());
            Assert.Null(new AccountManagementService().GetCounter(Ip, "Admin", "Admin", true, "9999"));
        }

        [Fact]
        public void AuthenticationSettingsAreSetAndReadBack()
        {
            // PASSWORD_LOGIN USE_PIN is read back as ic_card_login_method IC_CARD_AND_PIN.
            var response = SetDeviceSetting(new Dictionary<string, string>
            {
                { "PINCODEAUTH", "PERMIT" }, { "PASSWORD_LOGIN", "USE_PIN" }, { "KEYBOARD_LOGIN", "PROHIBIT" }, { "JOB_AUTHORIZATION_MODE", "ON" }
            });
            Assert.Equal("SUCCESS", response.Result_code);

            var settings = new AuthenticationAuthorizationSettingService().GetAuthenticationAuthorizationSettings(Ip, "Admin", "Admin", true);
            Assert.Equal("PERMIT", settings.user_authentication_setting.pin_login);
            Assert.Equal("IC_CARD_AND_PIN", settings.user_authentication_setting.ic_card_login_method);
            Assert.Equal("PROHIBIT", settings.user_authentication_setting.keybord_login);
            Assert.Equal("ON", settings.user_authentication_setting.job_authorization_mode);
            Assert.Equal(new[] { "SHA1", "SHA2" }, settings.user_authentication_setting.network_authentication_setting.certificate_validation_setting.certificate_signing);
            Assert.Equal("PERMIT", settings.each_function_login_setting.guest2_user_setting.job_authorization.print_full_color);
        }

        [Fact]
        public void AuthenticationSettingTheDeviceRefusesGivesError()
        {
            // The device refuses the unsupported value, the result code is ERROR, and pin_login
            // stays PROHIBIT.
            var response = SetDeviceSetting(new Dictionary<string, string> { { "PINCODEAUTH", "SOMETIMES" } });

            Assert.Equal("ERROR", response.Result_code);
            Assert.Equal("PROHIBIT", State("authentication_authorization_setting/user_authentication_setting/pin_login"));
        }

        [Fact]
        public void AuthenticationServerIsSetBySnmpAndTheDeviceRestarted()
        {
            var response = SetDeviceSetting(new Dictionary<string, string>
            {
                { "SERVER_AUTHENICATION_MODE", "NETWORK" }, { "SERVER_HOSTNAME", "pm.example.invalid" }, { "SERVER_PORTNUMBER", "9094" }
            });

            Assert.Equal("SUCCESS", response.Result_code);
            Assert.Equal(1, device.State.RestartCount);
            var read = new NetOperator(Operator("Admin", "Admin")).GetSettingsValue();
            // NETWORK is read back as AuthenticationType Network_PM, together with the server name
            // and port 9094.
            Assert.Equal(ThriftDeviceSettings.ValueObjects.SecurityValue.AuthenticationTypes.Network_PM, read.AuthenticationType);
            Assert.Equal("pm.example.invalid", read.ServerName);
            Assert.Equal(9094, read.PortNumber);
        }

        [Fact]
        public void ReadingAnAuthenticationModeTheLibraryDoesNotKnowLocksTheUserListAgain()
        {
            device.State.Root.Element("snmp").Elements("oid").First(o => (string)o.Attribute("id") == "1.3.6.1.4.1.1347.42.24.3.1.0").Value = "5";
            var security = Operator("Admin", "Admin");

            Assert.ThrowsAny<Exception>(() => new NetOperator(security).GetSettingsValue());
            Assert.False(security.IsUsersSecurityUnlocked());
        }

        [Fact]
        public void SecurityLockIsReadAndSetBySnmp()
        {
            var security = Operator("Admin", "Admin");
            // Security starts locked; LockSecurity and UnLockSecurity each return true and flip
            // what IsSecurityUnlocked reports.
            Assert.False(security.IsSecurityUnlocked());

            Assert.True(security.UnLockSecurity());
            Assert.True(security.IsSecurityUnlocked());

            Assert.True(security.LockSecurity());
            Assert.False(security.IsSecurityUnlocked());

            // An operator with the wrong password cannot unlock, gets false, and the state stays
            // locked.
            Assert.False(Operator("Admin", "wrong").UnLockSecurity());
            Assert.False(security.IsSecurityUnlocked());
        }

        private static SecurityOperator Operator(string user, string password)
        {
            // The argument array is user, password and "true"; the SNMP target uses a timeout of
            // 2000.
            return new SecurityOperator(new[] { user, password, "true" }) { Target = new SnmpTarget(Ip) { Timeout = 2000 } };
        }
    }
}
