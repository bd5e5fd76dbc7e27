/*
 * Serves a mobile login over HTTP. loginPost takes a user ID and password from the posted body and
 * authenticates them through a Thrift client; if a token comes back, it uses that token to fetch
 * the user's active devices. Quota data in the authentication reply is turned into extra monitor
 * and disable policy entries. The reply and the device list are then copied into a
 * MobileDataParameters object, which is returned as JSON. Known failure codes are returned as bare
 * strings, and any other outcome throws. Hosting opens and closes one static WCF ServiceHost, and
 * the content-type mapper lets any request body reach loginPost as raw bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Text.RegularExpressions;
using System.ServiceModel.Web;
using System.IO;

using System.ServiceModel.Description;
using System.Configuration;
using System.Diagnostics;
using Teldatra.Server.ThriftClient;
using Newtonsoft.Json;
using Apache.FennoNo;
using static Newtonsoft.Json.JsonConvert;

namespace Teldatra.Server.Services.MobileAccess
{
    /// <summary>
    /// One instance serves every request, and calls may run at the same time, so per-request data
    /// must stay in locals as it does in these methods; the only shared field is the static logger.
    /// AddressFilterMode.Any accepts messages whatever their To address, which matters because
    /// Hosting swaps localhost for the machine's host name.
    /// </summary>
    [ServiceBehavior(Namespace = "http://www.vendor.example/ws/user_manager/MobileAccess", InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class MobileAccessService : IMobileAccessService
    {
        public readonly string m_s_ResultCodeSuccess = "Success";
        public readonly string m_s_ResultCodeAuthenicationError = "AuthenicationError";
        private const string PCLPrint_ON = "ON";
        private const string PCLPrint_OFF = "OFF";
        private const string SERVER_VERSION_FOR_KMP = "100";

        /// <summary>
        /// Returns JSON for a successful login and the result-code string for six recognised
        /// failure codes. It throws otherwise, including for a null reply and for a reply that has
        /// a token but a non-success code.
        /// </summary>
        public string loginPost(Stream input)
        {
            StreamReader sr = new StreamReader(input);
            string postString = sr.ReadToEnd() ?? "";
            // parse getInput request
            string idm = RetriveData(postString, "userID=(.*?)&");
            // The password runs from "userPWD=" to the end of the body, so in the example above it
            // is "p1"; any '&' after it is kept as part of the password.
            string password = RetriveData(postString, "userPWD=(.*?)$");
            //perform auhentication and get the Queue names
            _log.DebugFormat("PolicyManager MobileAccessService loginPost idm {0}", idm);
            FennoNoThriftClient connection = new FennoNoThriftClient();
            MobileAuthenticateResponse result;
            GetActiveDevicesResponse response = null;
            // The finally closes the connection whether or not either call throws, and any
            // exception still propagates out of loginPost. Devices are fetched only when a token
            // came back, so response stays null on a failed login.
            try
            {
                result = connection.MobileAuthenticate(QUARALORConstants.AUTHENTICATION_TYPE_USER, idm.Trim(), password);
                if ((null != result) && (result.User_token != null))
                {
                    response = connection.GetActiveDevices(result.User_token);
                }
            }
            finally
            {
                connection.Close();
            }

            // The quota keys are added to result.Policies before copying. They reach the JSON
            // because FillMobileAccessParameter puts this same dictionary object into the
            // parameters.
            if ((null != result) && (result.User_token != null))
            {
                ParseForEffectiveQuota(result);

                MobileDataParameters parameters = FillMobileAccessParameter(result, response);
                // PCLPrint and VersionNumber are set after filling, because
                // FillMobileAccessParameter leaves them null.
                parameters.PCLPrint = PCLPrint_ON;
                parameters.VersionNumber = SERVER_VERSION_FOR_KMP;

                // convert to Json
                string jsonResult = JsonConvert.SerializeObject(parameters);
                _log.DebugFormat("PolicyManager MobileAccessService loginPost josnResult length {0}", jsonResult.Length);

                // The JSON is returned only for the success code; a token with any other code
                // falls through to the exception at the end.
                if (result.Result_code == QUARALORConstants.RESULTCODE_SUCCESS)
                {
                    _log.DebugFormat("PolicyManager MobileAccessService loginPost authentication result code {0} ", QUARALORConstants.RESULTCODE_SUCCESS);
                    return jsonResult;
                }
            }
            else if (result != null)
            {
                // Each recognised failure code is logged and returned as the reply body itself, so
                // the client gets the bare code string instead of JSON.
                if (result.Result_code == QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_USER_NAME_OR_PASSWORD_ERROR)
                {
                    _log.DebugFormat("PolicyManager MobileAccessService loginPost authentication result code {0} ", QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_USER_NAME_OR_PASSWORD_ERROR);
                    return QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_USER_NAME_OR_PASSWORD_ERROR;
                }
                else if (result.Result_code == QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_USERID_ERROR)
                {
                    _log.DebugFormat("PolicyManager MobileAccessService loginPost authentication result code {0} ", QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_USERID_ERROR);
                    return QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_USERID_ERROR;
                }
                else if (result.Result_code == QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_PASSWORD_ERROR)
                {
                    _log.DebugFormat("PolicyManager MobileAccessService loginPost authentication result code {0} ", QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_PASSWORD_ERROR);
                    return QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_PASSWORD_ERROR;
                }
                else if (result.Result_code == QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_PIN_ERROR)
                {
                    _log.DebugFormat("PolicyManager MobileAccessService loginPost authentication result code {0} ", QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_PIN_ERROR);
                    return QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_PIN_ERROR;
                }
                else if (result.Result_code == QUARALORConstants.RESULTCODE_INTERNAL_ERROR)
                {
                    _log.DebugFormat("PolicyManager MobileAccessService loginPost authentication result code {0} ", QUARALORConstants.RESULTCODE_INTERNAL_ERROR);
                    return QUARALORConstants.RESULTCODE_INTERNAL_ERROR;
                }
                else if (result.Result_code == QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_DEVICE_ERROR)
                {
                    _log.DebugFormat("PolicyManager MobileAccessService loginPost authentication result code {0} ", QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_DEVICE_ERROR);
                    return QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_DEVICE_ERROR;
                }
            }
            // Reached for a null reply, an unrecognised failure code, or a token with a
            // non-success code. The null-conditional keeps this log line from throwing when result
            // is null.
            _log.DebugFormat("PolicyManager MobileAccessService loginPost result Communication Error {0}", result?.Result_code);
            throw new Exception("Communication Error");
        }
        
        /// <summary>
        /// Returns capture group 1 of the first match, or the empty string when nothing matches,
        /// since Groups[1].Value is empty for a failed match. Exceptions from Regex.Match, such as
        /// for null input or a bad pattern, are logged at debug level and also yield the empty
        /// string.
        /// </summary>
        private string RetriveData(string data, string regex) 
        {
            try
            {
                Match match = Regex.Match(data, regex);
                return match.Groups[1].Value;
            }
            catch (Exception ex)
            {
                if (_log.IsDebugEnabled)
                {
                    _log.Debug("PolicyManagerServer: MobileAccessservice.RetriveData on " + regex + ": ", ex);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Adds keys to result.Policies in place, based on its "Quota_quotas" entry. It returns
        /// early when Policies is null, the entry is missing, or it holds no quotas. Every
        /// exception is caught and logged, so a malformed quota string or a duplicate key from
        /// Dictionary.Add only stops the remaining additions and never fails the login.
        /// </summary>
        private void ParseForEffectiveQuota(MobileAuthenticateResponse result)
        {
            Stopwatch perfStopwatch = Stopwatch.StartNew();
            string sendJobAction = "NONUMBER";
            try
            {
                var quotas = result.Policies;
                if (quotas == null) return;

                // FirstOrDefault on a dictionary gives a default pair with a null Key when nothing
                // matches, which is why the Key is compared again instead of the result being
                // checked for null.
                KeyValuePair<string, string> quotasById = quotas.FirstOrDefault(o => o.Key == "Quota_quotas");
                if (quotasById.Key != "Quota_quotas") return;

                // Wraps the stored value so it deserializes into the entries member: a value
                // "[{...},{...}]" becomes "{entries:[{...},{...}]}", which Json.NET reads despite
                // the unquoted property name.
                string quotaParams = "{entries:" + quotasById.Value + "}";

                //deserialize the string to quotaparams
                FennoNoQuotas quotasArray = JsonConvert.DeserializeObject<FennoNoQuotas>(quotaParams);

                if (quotasArray.entries.Count() < 1)
                {
                    return;
                }

                // convert to List
                List<FennoNoQuota> quotasList = quotasArray.entries.ToList();
                if (sendJobAction == "KICKOFF")
                {
                    FennoNoQuota kickOffQuota = quotasList.FirstOrDefault(o => o.counter == 1);
                    if (kickOffQuota == null)
                    {
                        return;
                    }

                    double quotaRemainingTotalPage = kickOffQuota.counterLimit + kickOffQuota.totalBoost - kickOffQuota.counterValue;

                    if (Enum.TryParse(kickOffQuota.denyAccess.ToString(), out FennoNoQuotaDenyAccess denyAccessOption))
                    {
                        if ((denyAccessOption & FennoNoQuotaDenyAccess.PrintDoc) == FennoNoQuotaDenyAccess.PrintDoc)
                        {
                            result.Policies.Add("Quota_remaining_totalpages_disabled", quotaRemainingTotalPage.ToString());
                            result.Policies.Add("Quota_limit_action", "Print");
                        }
                        else
                        {
                            result.Policies.Add("Quota_remaining_totalpages_warning", quotaRemainingTotalPage.ToString());
                            result.Policies.Add("Quota_limit_action", "");
                        }
                    }//end if
                }
                else if (sendJobAction == "NONUMBER")
                {
                    // Picks the first quota that disables print or colour print/copy, is used up
                    // and is not the colour-page counter. A quota with QuotaRemaining 5 is
                    // skipped, while one with 0 or -2 qualifies.
                    FennoNoQuota totalPageDisabledItem = quotasList.FirstOrDefault(o => (o.IsPrintDisabled || o.IsColorPrintCopyDisabled) && o.QuotaRemaining <= 0 && o.MonitorValue != "color_page");
                    if (totalPageDisabledItem != null)
                    {
                        string disableOperationForDriver = GetDisableOperationForDriver(totalPageDisabledItem);
                        // If this quota's MonitorValue is "scan", it is recorded under the scan
                        // key, and the scan step below then leaves that key as it is.
                        if (totalPageDisabledItem.MonitorValue == "scan")
                        {
                            result.Policies.Add("Monitored_value_scan", totalPageDisabledItem.MonitorValue);
                        }
                        else
                        {
                            result.Policies.Add("Monitored_value_totalpages", totalPageDisabledItem.MonitorValue);
                        }
                        result.Policies.Add("Disable_Operation_TotalPages", disableOperationForDriver);
                        if (_log.IsDebugEnabled)
                        {
                            _log.DebugFormat("PolicyManagerService.UserAccessThriftService.ParseForEffectiveQuota TOTAL - disable, {0}, {1}", totalPageDisabledItem.MonitorValue, disableOperationForDriver);
                        }
                    }
                    // Uses the same test but only for the "color_page" counter, so the total-page
                    // keys and the colour keys come from different quotas.
                    FennoNoQuota colorQuotas = quotasList.FirstOrDefault(o => (o.IsPrintDisabled || o.IsColorPrintCopyDisabled) && o.QuotaRemaining <= 0 && o.MonitorValue == "color_page");
                    if (colorQuotas != null)
                    {
                        string disableOperationForDriver = GetDisableOperationForDriver(colorQuotas);
                        result.Policies.Add("Monitored_value_color", colorQuotas.MonitorValue);
                        result.Policies.Add("Disable_Operation_Color", disableOperationForDriver);
                        if (_log.IsDebugEnabled)
                        {
                            _log.DebugFormat("PolicyManagerService.UserAccessThriftService.ParseForEffectiveQuota COLOR - Disabled, {0}, {1}", colorQuotas.MonitorValue, disableOperationForDriver);
                        }
                    }

                    // Needs only the scan flag and no remaining quota; the MonitorValue can be any
                    // counter.
                    FennoNoQuota scanQuotas = quotasList.FirstOrDefault(o => o.IsScanDisabled && o.QuotaRemaining <= 0);
                    if (scanQuotas != null)
                    {
                        string disableOperationForScanDriver = GetDisableOperationForScanDriver(scanQuotas);
                        // quotas is the same dictionary as result.Policies, so this check sees a
                        // Monitored_value_scan written by the total-page step above. That skips an
                        // Add which would throw on the duplicate key.
                        if (!quotas.ContainsKey("Monitored_value_scan"))
                        {
                            result.Policies.Add("Monitored_value_scan", scanQuotas.MonitorValue);
                        }
                        result.Policies.Add("Disable_Operation_scan", disableOperationForScanDriver);
                        if (_log.IsDebugEnabled)
                        {
                            _log.DebugFormat("PolicyManagerService.UserAccessThriftService.ParseForEffectiveQuota SCAN - Disabled, {0}, {1}", scanQuotas.MonitorValue, disableOperationForScanDriver);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (_log.IsDebugEnabled)
                {
                    _log.Debug("FennoNoThriftService.ParseForEffectiveQuota - ", ex);
                }
            }
            finally
            {
                // The elapsed time is logged on every exit, including the early returns, because
                // they all pass through finally.
                perfStopwatch.Stop();
                long elapsedTimeInMS = perfStopwatch.ElapsedMilliseconds;
                if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("Performance FennoNoThriftService.ParseForEffectiveQuota -  {0}", elapsedTimeInMS);
                }
            }
        }
        /// <summary>
        /// Callers pass only quotas that matched on IsScanDisabled, so they always receive "scan".
        /// </summary>
        private string GetDisableOperationForScanDriver(FennoNoQuota scanQuota)
        {
            if (scanQuota.IsScanDisabled)
            {
                return "scan";
            }
            return "none";
        }
        /// <summary>
        /// The combined case is tested first; otherwise a quota with both flags would hit the
        /// print-only branch and get "print". For example, IsPrintDisabled true with
        /// IsColorPrintCopyDisabled false gives "print", and both false gives "none".
        /// </summary>
        private string GetDisableOperationForDriver(FennoNoQuota totalPageDisabledItem)
        {
            if (totalPageDisabledItem.IsColorPrintCopyDisabled && totalPageDisabledItem.IsPrintDisabled)
            {
                return "printandcolor";
            }
            else if (totalPageDisabledItem.IsPrintDisabled)
            {
                return "print";
            }
            else if (totalPageDisabledItem.IsColorPrintCopyDisabled)
            {
                return "color";
            }
            return "none";
        }

        /// <summary>
        /// Builds a fixed sample with no input: four identical DeviceInfo entries, two non-direct
        /// queues named test0 and test1, one direct queue named queue1, and six preset policy
        /// entries.
        /// </summary>
        public MobileDataParameters DumbData()
        {
            MobileDataParameters parameters = new MobileDataParameters();
            for (int i = 0; i < 4; i++)
            {
                DeviceInfo deviceInfo = new DeviceInfo();
                deviceInfo.Device_admin_is_local = false;
                deviceInfo.Device_admin_password = "1234";
                deviceInfo.Device_admin_username = "12";
                deviceInfo.Device_id = "466";
                deviceInfo.Device_ip = "10.10.10.102";
                deviceInfo.Device_serial_id = "Z8D2900001";
                deviceInfo.Device_version = 5;
                parameters.DeviceListInfo.Add(deviceInfo);
            }
            for (int i = 0; i < 2; i++)
            {
                Queue queue = new Queue();
                queue.Is_direct = false;
                queue.Model_name = "5551ciJ";
                queue.Queue_name = "test" + i;
                parameters.QueueList.Add(queue);
            }
            Queue queue1 = new Queue();
            queue1.Is_direct = true;
            queue1.Model_name = "5552i";
            queue1.Queue_name = "queue1";

            parameters.QueueList.Add(queue1);
            parameters.Policies.Add("Quota_quotas", "json string");
            parameters.Policies.Add("Monitored_value_totalpages", "total_page");
            parameters.Policies.Add("Disable_Operation_TotalPages", "print");
            parameters.Policies.Add("Operation_totalpages", "Disabled");
            parameters.Policies.Add("Operation_scanpages", "Disabled");
            parameters.Policies.Add("Disable_Operation_scan", "scan");
            return parameters;
        }

        /// <summary>
        /// Copies the policies, queues and token of a successful authentication reply, and the
        /// device list of a successful device reply, into a new object. For a non-success code, the
        /// matching parts keep their empty defaults. Exceptions, such as for a null response or a
        /// null queue list, are logged and rethrown to loginPost.
        /// </summary>
        public MobileDataParameters FillMobileAccessParameter(MobileAuthenticateResponse result, GetActiveDevicesResponse response)
        {
            MobileDataParameters parameters = new MobileDataParameters();
            try
            {
                if (result.Result_code == QUARALORConstants.RESULTCODE_SUCCESS)
                {
                    // store the policies
                    parameters.Policies = result.Policies;
                    // store the queue 
                    parameters.QueueList = result.Queues;
                    // Policies and QueueList are the reply's own objects, not copies, so removing
                    // the queue below also removes it from result.Queues.
                    if(parameters.QueueList.Count > 0)
                    {
                        foreach (Queue queue in parameters.QueueList)
                        {
                            // Only the first queue with this exact name is removed. The break is
                            // required because changing a List during foreach makes the next
                            // iteration throw InvalidOperationException.
                            if (queue.Queue_name == "Driverless printing")
                            {
                                parameters.QueueList.Remove(queue);
                                _log.DebugFormat("Resultcode MobileAcessService.FillMobileAccessParameter.Remove driver less printing -  {0}", queue.Queue_name);
                                break;
                            }
                        }
                    }
                    _log.DebugFormat("Resultcode MobileAcessService.FillMobileAccessParameter.parameters.QueueList count {0}", parameters.QueueList.Count);
                    // store the usertoken
                    parameters.UserToken = result.User_token;
                }
                if (response.Result_code == QUARALORConstants.RESULTCODE_SUCCESS)
                {
                    // store the device info
                    parameters.DeviceListInfo = response.Devices;
                }
               _log.DebugFormat("Resultcode MobileAcessService.FillMobileAccessParameter.MobileAuthenticateResponse.GetActiveDevicesResponse -  {0} {1}", result.Result_code, response.Result_code);
            }
            catch (Exception e)
            {
                _log.DebugFormat("Resultcode MobileAcessService.FillMobileAccessParameter.Exception: {0}", e.StackTrace);
                _log.DebugFormat("Resultcode MobileAcessService.FillMobileAccessParameter.Exception: {0}", e.Message);
                throw;
            }
            return parameters;
        }

        /// <summary>
        /// One static logger is shared by all requests on the single service instance.
        /// </summary>
        static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(MobileAccessService));
    }

    /// <summary>
    /// class used to host the service
    /// </summary>
    public class Hosting
    {
        /// <summary>
        /// Holds the only host. A second Start closes the existing host before opening a new one,
        /// and Stop clears the field.
        /// </summary>
        private static System.ServiceModel.ServiceHost serviceHost = null;
        static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Hosting));

        public static void Start(string[] args)
        {
            try
            {
                // Sets TLS 1.2 process-wide for outgoing connections made through
                // ServicePointManager; it does not configure this host's listener.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                if (serviceHost != null)
                {
                    serviceHost.Close();
                    serviceHost = null;
                }

                // Replaces "localhost" in the configured base address with the name DNS returns
                // for localhost. If the mobileAccessBaseAddress setting is missing, Replace throws
                // on null. Like every failure in Start, that is only logged at debug level, and
                // the host is left unopened.
                string hostName = System.Net.Dns.GetHostEntry("localhost").HostName;
                string address = ConfigurationManager.AppSettings["mobileAccessBaseAddress"].Replace("localhost", hostName);

                Uri baseAddress = new Uri(address);

                // The first configured endpoint must use WebHttpBinding, or the cast below throws
                // and Start ends in the catch. The mapper makes every request body arrive as raw
                // bytes, so loginPost can take it as a Stream.
                serviceHost = new System.ServiceModel.ServiceHost(typeof(MobileAccessService), baseAddress);
                ((WebHttpBinding)serviceHost.Description.Endpoints[0].Binding).ContentTypeMapper = new MobileAccessContentTypeMapper();

                // Metadata addresses take their host from each request's Host header. For http
                // requests whose header has no port, the port defaults to the base address port.
                var metadataBehavior = new UseRequestHeadersForMetadataAddressBehavior();
                metadataBehavior.DefaultPortsByScheme.Add("http", baseAddress.Port);
                serviceHost.Description.Behaviors.Add(metadataBehavior);

                serviceHost.Open();
            }
            catch (Exception e)
            {
                _log.Debug(e);
            }
        }

        public static void Stop(string[] args)
        {
            // Closing and clearing the field means a second Stop, or a Stop before any Start, does
            // nothing.
            if (serviceHost != null)
            {
                serviceHost.Close();
                serviceHost = null;
            }
        }

    }

    /// <summary>Hands the login body to loginPost as raw bytes, whatever its content type (form, JSON, text).</summary>
    public class MobileAccessContentTypeMapper : WebContentTypeMapper
    {
        /// <summary>
        /// Returning Raw for every content type, including an empty or missing one, is what lets a
        /// form-encoded login body bind to the Stream parameter.
        /// </summary>
        public override WebContentFormat GetMessageFormatForContentType(string contentType)
        {
            return WebContentFormat.Raw;
        }
    }
}
