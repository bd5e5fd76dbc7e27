/*
 * Polls one networked printer for its serial number, print counter, black toner level and up to
 * two active alerts, and packs them into a WELRAFEN_Device_Info. CollectDeviceInfo first registers
 * the device host and installs a process-wide certificate callback. It then calls the counter,
 * device-info and status services and passes each reply to an overload of Extract. Alert
 * identifiers are translated through DeviceAlertStatusCodeMap. Any exception on the way is logged
 * and turns into a null result.
 */
using log4net;
using Privovio.Bravalia.AuthenticationAuthorizationHelper;
using IxmeRo.Service.CounterInformation;
using Talmezo.Server.DeviceInfoContract;
using IxmeRo.Service.DeviceStatus.NoEvent;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using CounterInfoService;
using DeviceInfoService;
using DeviceStatusService;

namespace RenveTo
{
    public class WELRAFENDeviceMgr
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(WELRAFENDeviceMgr));

        /// <summary>
        /// Returns null instead of throwing when any service call, conversion or lookup fails, so
        /// callers must check the result.
        /// </summary>
        public WELRAFEN_Device_Info CollectDeviceInfo(string ipAddress, string username, string password, bool isLocalAuth)
        {
            try
            {
                string sw_uri = "http://" + ipAddress + ":9090";

                // In case the server address was specified as IPv6,
                // replace it with an IPv6 formatted address string.
                // (e.g.  "[2001:3ffe::9001:56]:9090/cgi-bin/sup/1.0/Service/SWService.cgi")
                IPAddress address;
                if (IPAddress.TryParse(ipAddress, out address) &&
                    address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                    sw_uri = "http://[" + address + "]:9090";

                var helper = new AuthenticationAuthorizationHelper();

                // Avoid certificate error from the polled printer's own certificate
                _deviceHosts[NormalizeHost(ipAddress)] = true;
                // ServerCertificateValidationCallback is global to the application domain, so this
                // assignment also governs HTTPS requests made elsewhere in the process. The host
                // is registered on the line before, so the callback already recognises it.
                ServicePointManager.ServerCertificateValidationCallback = _deviceCertificateValidation;

                var counterService = new CounterInfoService.CounterInfoService();
                ALL_COUNTER_ENTRY counterInfo = counterService.GetCounter("", ipAddress);

                var deviceInfoService = new DeviceInfoService.DeviceInfoService();
                CONSTITUTION_INFORMATION_ENTRY constitutionInfo = deviceInfoService.GetConstitution("", ipAddress);
                UNIQUE_INFORMATION_ENTRY uniqueInfo = deviceInfoService.GetDeviceIdentification("", ipAddress);

                DeviceStatusService.DeviceStatusService deviceStatusService = new DeviceStatusService.DeviceStatusService();
                ALERT_INFORMATION_ENTRY[] alertInfo = deviceStatusService.GetAlertInfo("", ipAddress);

                // The overload is chosen by argument type. The toner overload may return null, and
                // that null is passed on unchanged.
                var localCounterInfo = Extract(counterInfo);
                var localTonerInfo = Extract(constitutionInfo);
                var localAlertInfo = Extract(alertInfo);

                return new WELRAFEN_Device_Info(uniqueInfo.serial_number, localAlertInfo, localCounterInfo, localTonerInfo);

            }
            catch (Exception ex)
            {
                // Checking IsErrorEnabled first skips the log call when error logging is off. The
                // exception object carries the detail, since the message text is fixed.
                if (_log.IsErrorEnabled)
                    _log.Error("PolicyManagerServer.WELRAFENDeviceMgr.CollectDeviceInfo: ", ex);
            }

            return null;
        }

        private static WELRAFEN_COUNTER Extract(ALL_COUNTER_ENTRY counterInfo)
        {
            // Converts one counter field and stamps it with DateTime.Now.ToString(), whose format
            // depends on the current culture.
            return new WELRAFEN_COUNTER(Convert.ToInt32(counterInfo.accounting_counter.accounting_writing_counter.accounting_print_black_and_white_printer_counter), DateTime.Now.ToString());
        }

        private static WELRAFEN_TONER Extract(CONSTITUTION_INFORMATION_ENTRY constitutionInfo)
        {
            // Array.Find returns the first matching entry, or null when none matches. A null
            // toner_information array throws ArgumentNullException, which CollectDeviceInfo
            // catches.
            var blackInfo = Array.Find(constitutionInfo.toner_information, BlackToner);

            if (blackInfo != null)
            {
                return new WELRAFEN_TONER(true, Convert.ToInt32(blackInfo.status.Item), DateTime.Now.ToString());
            }

            return null;
        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive, so "toner_container_black" does not match.
        /// </summary>
        private static bool BlackToner(TONER_INFORMATION_ENTRY toner)
        {
            if (toner.type == "TONER_CONTAINER_BLACK")
                return true;

            return false;
        }

        /// <summary>
        /// Uses at most the first two alerts and ignores the rest. A single alert
        /// "0002000100000001" gives Code 503, Display "Ready to print.", Code2 0, Display2 "" and
        /// Online true.
        /// </summary>
        private static WELRAFEN_Alert Extract(ALERT_INFORMATION_ENTRY[] alertInfo)
        {
            string alertStatus1 = "", alertStatus2 = "";

            // An empty list yields Online false, zero codes, empty text and no timestamp.
            if (alertInfo.Count() == 0)
                return new WELRAFEN_Alert(0, "", 0, "", false, "");

            if (alertInfo.Count() > 0)
                alertStatus1 = alertInfo[0].status_identifier;

            if (alertInfo.Count() > 1)
                alertStatus2 = alertInfo[1].status_identifier;

            // An identifier shorter than eight characters makes FindAlertCode throw.
            // CollectDeviceInfo catches that, so the whole poll returns null.
            var firstAlert = DeviceAlertStatusCodeMap.FindAlertCode(alertStatus1);
            var secondAlert = alertStatus2 != "" ? DeviceAlertStatusCodeMap.FindAlertCode(alertStatus2) : null;

            if (secondAlert == null)
                return new WELRAFEN_Alert(Convert.ToInt32(firstAlert.Item1), firstAlert.Item3, 0, "", true, DateTime.Now.ToString());
            else
                return new WELRAFEN_Alert(Convert.ToInt32(firstAlert.Item1), firstAlert.Item3, Convert.ToInt32(secondAlert.Item1), secondAlert.Item3, true, DateTime.Now.ToString());
        }

        /// <summary>
        /// Hosts registered by CollectDeviceInfo, keyed by NormalizeHost. Only key presence is
        /// checked. This class adds entries and never removes them.
        /// </summary>
        private static readonly ConcurrentDictionary<string, bool> _deviceHosts = new ConcurrentDictionary<string, bool>();

        private static RemoteCertificateValidationCallback _deviceCertificateValidation = ValidateDeviceCertificate;

        /// <summary>
        /// A certificate with policy errors is accepted only when the sender is an HttpWebRequest
        /// whose normalized host has been registered.
        /// </summary>
        private static bool ValidateDeviceCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;

            var request = sender as HttpWebRequest;
            return request != null && request.Address != null &&
                   _deviceHosts.ContainsKey(NormalizeHost(request.Address.DnsSafeHost));
        }

        /// <summary>
        /// Gives both sides of the host comparison one form. "FE80:0:0:0:0:0:0:1" becomes
        /// "fe80::1", "Printer.Local" becomes "printer.local", and null becomes "".
        /// </summary>
        private static string NormalizeHost(string host)
        {
            IPAddress parsed;
            if (IPAddress.TryParse(host, out parsed))
                return parsed.ToString();
            return (host ?? "").ToLowerInvariant();
        }
    }
}
