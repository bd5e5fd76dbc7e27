/*
 * Serves the Weldeto NetPolicyManager Thrift service that 013's Hosting exposes. SetDeviceSetting logs in to the device named by
 * the request's DeviceInfo and hands each group of Settings that the request carries to the device library that sets it:
 * authentication settings, job accounting, network settings (IPv4 filter, certificate verification, FTP), date and time, and the
 * job accounting mode / energy saver through the device's web services; the authentication server (mode, host name, port) by
 * SNMP with the request's Snmp_settings, followed by the device restart that change needs. The answer is SUCCESS, LOGIN_FAILED,
 * or ERROR with what the device libraries reported in Setting_results.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Fenvevo.Core.Adaptors.Snmp;
using log4net;
using Privovio.Bravalia.AccountManagement;
using Privovio.Bravalia.AuthenticationAuthorization;
using Privovio.Bravalia.AuthenticationAuthorizationSetting;
using Privovio.Bravalia.DeviceSetting;
using ThriftDeviceSettings.Operators;
using ThriftDeviceSettings.ValueObjects;
using Weldeto.Server;

namespace WeldetoThriftService
{
    /// <summary>
    /// Keeps no instance state: each request logs in again and creates its own service objects, and
    /// only the static logger and a constant are shared.
    /// </summary>
    public class WeldetoHandler : NetPolicyManager.Iface
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(WeldetoHandler));

        /// <summary>The value the device libraries put in their result dictionaries for a setting that failed.</summary>
        private const string RESULT_CODE_ERROR = "RESULT_CODE_ERROR";

        public SetDeviceSettingResponse SetDeviceSetting(SetDeviceSettingRequest request)
        {
            // Device and Settings must be present; the property reads and settings.Count just
            // below would throw on null.
            DeviceInfo device = request.Device;
            Dictionary<string, string> settings = request.Settings;
            string ip = device.Device_ip;
            string user = device.Device_admin_username;
            string password = device.Device_admin_password;
            bool isLocal = device.Device_admin_is_local;
            _log.DebugFormat("WeldetoHandler.SetDeviceSetting device {0} ({1}), {2} settings", device.Device_serial_id, ip, settings.Count);

            AuthenticationAuthorizationSettingService authService = new AuthenticationAuthorizationSettingService();
            // The login goes to the device's web address built by DeviceUrl on port 9090; the
            // group setters below take the bare ip plus the token from this login.
            login_systemResponse login = authService.Login(DeviceUrl(ip), user, password, isLocal);
            // A null reply also counts as a failed login. No setting has been sent yet at this
            // point, so returning here leaves the device unchanged.
            if (login == null || login.result != RESULT_CODE_TYPE.SUCCESS)
            {
                return new SetDeviceSettingResponse(WeldetoConstants.RESULTCODE_LOGIN_FAILED);
            }
            // This one token is shared by every web-service group below; the SNMP step doesn't use
            // it and authenticates with the admin credentials instead.
            string token = login.usertoken.token;
            // Gathers the per-setting results of all groups; if a later group writes the same key,
            // it overwrites the earlier entry.
            Dictionary<string, string> results = new Dictionary<string, string>();

            // A group runs only when at least one of its keys is in the request; any of its keys
            // that are absent reach the library as null.
            if (Any(settings, WeldetoConstants.DEVICE_SETTING_PIN_LOGIN, WeldetoConstants.DEVICE_SETTING_PASSWORD_LOGIN,
                WeldetoConstants.DEVICE_SETTING_KEYBOARD_LOGIN, WeldetoConstants.DEVICE_SETTING_JOB_AUTHORIZATION_MODE))
            {
                Merge(results, authService.SetAuthenticationAuthorizationSettings("authentication_authorization_setting", token, ip, user, password, isLocal,
                    Get(settings, WeldetoConstants.DEVICE_SETTING_PIN_LOGIN), Get(settings, WeldetoConstants.DEVICE_SETTING_PASSWORD_LOGIN),
                    Get(settings, WeldetoConstants.DEVICE_SETTING_KEYBOARD_LOGIN), Get(settings, WeldetoConstants.DEVICE_SETTING_JOB_AUTHORIZATION_MODE)));
            }

            if (Any(settings, WeldetoConstants.DEVICE_SETTING_JOB_ACCOUNTING, WeldetoConstants.DEVICE_SETTING_JOB_ACCOUTNING_APPLY_LIMIT,
                WeldetoConstants.DEVICE_SETTING_JOB_ACCOUTNING_COPY_PRINTER_COUNT, WeldetoConstants.DEVICE_SETTING_UNKNOWN_ID_JOB,
                WeldetoConstants.DEVICE_SETTING_JOB_ACCOUTNING_ACCESS))
            {
                Merge(results, new AccountManagementService().SetJobAccountingSettings(token, ip, user, password, isLocal,
                    Get(settings, WeldetoConstants.DEVICE_SETTING_JOB_ACCOUNTING), Get(settings, WeldetoConstants.DEVICE_SETTING_JOB_ACCOUTNING_APPLY_LIMIT),
                    Get(settings, WeldetoConstants.DEVICE_SETTING_JOB_ACCOUTNING_COPY_PRINTER_COUNT), Get(settings, WeldetoConstants.DEVICE_SETTING_UNKNOWN_ID_JOB),
                    Get(settings, WeldetoConstants.DEVICE_SETTING_JOB_ACCOUTNING_ACCESS)));
            }

            DeviceSettingService deviceSettingService = new DeviceSettingService();
            if (Any(settings, WeldetoConstants.DEVICE_SETTING_IP4_FILTERS, WeldetoConstants.DEVICE_SETTING_CERTIFICATE_VERIFICATION,
                WeldetoConstants.DEVICE_SETTING_FTP_PROTOCOL, WeldetoConstants.DEVICE_SETTING_FTP_SECURITY))
            {
                Merge(results, deviceSettingService.SetNetworkSetting("DeviceSetting", token, ip, user, password, isLocal,
                    Get(settings, WeldetoConstants.DEVICE_SETTING_IP4_FILTERS), Get(settings, WeldetoConstants.DEVICE_SETTING_CERTIFICATE_VERIFICATION), null,
                    Get(settings, WeldetoConstants.DEVICE_SETTING_FTP_PROTOCOL), Get(settings, WeldetoConstants.DEVICE_SETTING_FTP_SECURITY)));
            }

            if (Any(settings, WeldetoConstants.DATE_TIME, WeldetoConstants.TIME_DISPLAY, WeldetoConstants.SUMMER_TIME, WeldetoConstants.TIME_ZONE))
            {
                Merge(results, deviceSettingService.SetSystemSetting("DeviceSetting", token, ip, user, password, isLocal,
                    Get(settings, WeldetoConstants.DATE_TIME), Get(settings, WeldetoConstants.TIME_DISPLAY),
                    Get(settings, WeldetoConstants.SUMMER_TIME), Get(settings, WeldetoConstants.TIME_ZONE)));
            }

            // log server reached over the network = job accounting mode "server"; both it and the energy saver are system settings
            bool jobAccountingToServer = Get(settings, WeldetoConstants.DEVICE_SETTING_JOB_ACCOUTNING_ACCESS) == WeldetoConstants.DEVICE_SETTING_JOB_ACCOUTNING_ACCESS_VALUE_NETWORK;
            // Only the exact text "ON" deactivates the energy saver; "on" or any other value
            // leaves the flag false.
            bool deactivateEnergySaver = Get(settings, WeldetoConstants.DEVICE_SETTING_DEACTIVATE_ENERGY_SAVER) == "ON";
            // Runs when either flag is set, even if only the energy saver is ON, using whatever
            // host name and port the request carries (null or 0 if absent).
            if (jobAccountingToServer || deactivateEnergySaver)
            {
                int port;
                // A missing or non-numeric port leaves port at 0 and the update still runs; for
                // example, network job accounting access with no port number sends 0.
                int.TryParse(Get(settings, WeldetoConstants.DEVICE_SETTING_SERVER_PORTNUMBER), out port);
                // The last argument is true only when the server type equals the embedded-lite
                // constant.
                Merge(results, deviceSettingService.UpdateSetting(token, ip, user, password, Get(settings, WeldetoConstants.DEVICE_SETTING_SERVER_HOSTNAME), port,
                    jobAccountingToServer, deactivateEnergySaver, Get(settings, WeldetoConstants.DEVICE_SETTING_SERVER_TYPE) == WeldetoConstants.EMBEDDED_TYPE_EMBEDDED_LITE));
            }

            // Changing the mode, host name or port goes through SNMP and ends in a device restart,
            // so this runs after every web-service group and the restart doesn't interrupt them.
            if (Any(settings, WeldetoConstants.DEVICE_SETTING_SERVER_AUTHENICATION_MODE, WeldetoConstants.DEVICE_SETTING_SERVER_HOSTNAME,
                WeldetoConstants.DEVICE_SETTING_SERVER_PORTNUMBER))
            {
                // Any of these three keys alone triggers the whole SNMP step; keys absent from the
                // request are sent as null or left unset on the SecurityValue.
                SetAuthenticationServer(device, settings, request.Snmp_settings, results);
            }

            // The overall code is ERROR as soon as any entry holds RESULT_CODE_ERROR, whatever its
            // key. Otherwise it is SUCCESS, including a request in which no group ran.
            SetDeviceSettingResponse response = new SetDeviceSettingResponse(results.ContainsValue(RESULT_CODE_ERROR) ? WeldetoConstants.RESULTCODE_ERROR : WeldetoConstants.RESULTCODE_SUCCESS);
            // With nothing collected, Setting_results is left unset instead of being given an
            // empty dictionary.
            if (results.Count > 0)
            {
                response.Setting_results = results;
            }
            _log.DebugFormat("WeldetoHandler.SetDeviceSetting device {0}: {1}", device.Device_serial_id, response);
            return response;
        }

        /// <summary>Sets the device's user authentication server by SNMP (security unlocked and locked again by the operators), then restarts the device.</summary>
        private static void SetAuthenticationServer(DeviceInfo device, Dictionary<string, string> settings, Dictionary<string, string> snmpSettings, Dictionary<string, string> results)
        {
            // Snmp_settings may be null: Get then returns null for every key, and the target keeps
            // what its constructor set.
            SnmpTarget target = new SnmpTarget(device.Device_ip);
            string community = Get(snmpSettings, WeldetoConstants.SNMP_SETTING_SNMP_READCOMMUNITY);
            if (!string.IsNullOrEmpty(community))
                target.ReadCommunity = community;
            community = Get(snmpSettings, WeldetoConstants.SNMP_SETTING_SNMP_WRITECOMMUNITY);
            if (!string.IsNullOrEmpty(community))
                target.WriteCommunity = community;
            int timeout;
            // The timeout is applied only when it parses as a positive integer; "0", "-5" or "abc"
            // keep the existing value.
            if (int.TryParse(Get(snmpSettings, WeldetoConstants.SNMP_SETTING_SNMP_TIMEOUT), out timeout) && timeout > 0)
                target.Timeout = timeout;

            SecurityValue value = new SecurityValue();
            // An unknown or missing mode leaves AuthenticationType at SecurityValue's initial
            // value.
            string mode = Get(settings, WeldetoConstants.DEVICE_SETTING_SERVER_AUTHENICATION_MODE);
            if (mode == WeldetoConstants.DEVICE_SETTING_SERVER_AUTHENICATION_MODE_VALUE_NETWORK)
                value.AuthenticationType = SecurityValue.AuthenticationTypes.Network_PM;
            else if (mode == WeldetoConstants.DEVICE_SETTING_SERVER_AUTHENICATION_MODE_VALUE_LOCAL)
                value.AuthenticationType = SecurityValue.AuthenticationTypes.Local;
            else if (mode == WeldetoConstants.DEVICE_SETTING_SERVER_AUTHENICATION_MODE_VALUE_OFF)
                value.AuthenticationType = SecurityValue.AuthenticationTypes.Off;
            value.ServerName = Get(settings, WeldetoConstants.DEVICE_SETTING_SERVER_HOSTNAME);
            int port;
            if (int.TryParse(Get(settings, WeldetoConstants.DEVICE_SETTING_SERVER_PORTNUMBER), out port))
                value.PortNumber = port;

            // Credentials are passed as a string array: user name, password, and the is-local flag
            // as "True" or "False" from bool.ToString().
            SecurityOperator securityOperator = new SecurityOperator(new[] { device.Device_admin_username, device.Device_admin_password, device.Device_admin_is_local.ToString() });
            securityOperator.Target = target;
            NetOperator netOperator = new NetOperator(securityOperator);
            OperationResult result = netOperator.SetSettingsValue(value);
            // Short-circuit order: the restart is requested only if the settings were applied, and
            // the wait only if the restart was accepted. Any failure marks the authentication mode
            // key, even when only the host name or port was sent.
            if (result != OperationResult.Success || !netOperator.RestartDevice() || !netOperator.WaitForDeviceRestarting())
            {
                // This is the only entry this step reports; on success it adds nothing.
                results[WeldetoConstants.DEVICE_SETTING_SERVER_AUTHENICATION_MODE] = RESULT_CODE_ERROR;
            }
        }

        private static string DeviceUrl(string ip)
        {
            IPAddress address;
            if (IPAddress.TryParse(ip, out address) && address.AddressFamily == AddressFamily.InterNetworkV6)
                return "http://[" + address + "]:9090";
            return "http://" + ip + ":9090";
        }

        /// <summary>
        /// True when any of the keys is present, even if its value is null or empty; unlike Get,
        /// this needs a non-null dictionary.
        /// </summary>
        private static bool Any(Dictionary<string, string> settings, params string[] keys)
        {
            foreach (string key in keys)
            {
                if (settings.ContainsKey(key))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null for a null dictionary or a missing key, so callers can't tell a missing key
        /// from one mapped to null.
        /// </summary>
        private static string Get(Dictionary<string, string> settings, string key)
        {
            string value;
            return settings != null && settings.TryGetValue(key, out value) ? value : null;
        }

        /// <summary>Copies a device library's result entries (null values carry nothing and can't go on the wire).</summary>
        private static void Merge(Dictionary<string, string> results, Dictionary<string, string> part)
        {
            // A null part, such as a library that returned nothing, adds no entries.
            if (part == null)
                return;
            foreach (KeyValuePair<string, string> entry in part)
            {
                if (entry.Value != null)
                    results[entry.Key] = entry.Value;
            }
        }
    }
}
