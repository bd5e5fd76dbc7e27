/*
 * Configures networked devices through a SOAP device-setting service. Each of the four request
 * methods opens a device_settingClient from a named configuration and points it at the device's IP
 * with GetEndpoint. It then applies AcceptDeviceCertificate to the client's credentials and
 * attaches a user token with WsseSecurity before sending its requests. UpdateSetting,
 * SetSystemSetting and SetNetworkSetting take a token the caller already holds and return a
 * dictionary that is empty on success and holds RESULT_CODE set to RESULT_CODE_ERROR on failure.
 * GetNetworkSetting gets its own token through Login and returns the device's IPv4 filter as a
 * pipe-delimited string in the same ten-field layout that SetNetworkSetting parses back.
 */
using Privovio.Bravalia.AuthenticationAuthorization;
using Privovio.Bravalia.DeviceSetting.DeviceSettingContract;

using log4net;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace Privovio.Bravalia.DeviceSetting
{
    /// <summary>
    /// Holds no instance state: every request method creates and disposes its own client, and only
    /// the static logger is shared.
    /// </summary>
    public class DeviceSettingService
    {
        static readonly ILog log = LogManager.GetLogger(typeof(DeviceSettingService));

        public DeviceSettingService() { }

        /// <summary>
        /// Signs in to the device's authentication service and returns the raw response, so callers
        /// must check result before reading usertoken. The password sent is the string
        /// PasswordEncrypt builds from the user name and the password, not the password as given.
        /// </summary>
        private login_systemResponse Login(string url, string username, string password, bool isLocalAuthentication)
        {
            AuthenticationAuthorizationService service = new AuthenticationAuthorizationService();
            service.Url = service.Url.Replace("127.0.0.1", url);

            login_systemRequest request = new login_systemRequest();
            // Under the XmlSerializer Specified pattern, authentication_method would be left out
            // of the message unless this flag is true.
            request.authentication_methodSpecified = true;
            if (isLocalAuthentication)
            {
                request.authentication_method = AUTHENTICATION_TYPE.AUTH_LOCAL;
            }
            else
            {
                request.authentication_method = AUTHENTICATION_TYPE.AUTH_OTHER;
            }
            request.userid = username;
            request.password = new BRAVALIA.PasswordEncrypt.PasswordEncrypt().getPasswordString(username, password);
            login_systemResponse response = service.login_system(request);
            // The proxy serves this single call only, so it is aborted right away instead of being
            // kept for reuse.
            service.Abort();
            service = null;
            return response;
        }

        /// <summary>
        /// Sends at most one set_system_setting request that combines the job accounting mode with
        /// deep-sleep restrictions. Returns an empty dictionary on SUCCESS or when the capability
        /// check leaves nothing to set, and RESULT_CODE_ERROR when the device rejects the request
        /// or a later call throws.
        /// </summary>
        public Dictionary<string, string> UpdateSetting(string usertoken, string deviceIp, string username, string password, string ip, int port, bool jobAcctModeToServer, bool deactivateEnergySaver, bool isEmbedLite)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            // The DeviceSetting configuration supplies the binding and the default address, and
            // the using block closes the client when the method returns.
            using (var operation = new device_settingClient("DeviceSetting"))
            {
                // Only the host of the configured address becomes the device IP; scheme, port and
                // path come from the configuration.
                operation.ChannelFactory.Endpoint.Address = GetEndpoint(operation.ChannelFactory.Endpoint.Address, deviceIp);
                AcceptDeviceCertificate(operation.ClientCredentials);
                // Done before any operation call, so the capability query and the set request
                // below both go out on the channel that already carries the token.
                WsseSecurity.AttachSecurityHeader(usertoken, operation.InnerChannel);

                try
                {
                    set_system_settingRequest sysSetRequest = new set_system_settingRequest();

                    // Job accounting and sleep rules share one request. The type becomes
                    // JOB_ACCOUNTING here, and the timer branches below keep it, writing TIMER
                    // only when no type was set yet.
                    if (jobAcctModeToServer)
                    {
                        sysSetRequest.type = "JOB_ACCOUNTING";
                        sysSetRequest.information = new SYSTEM_SETTING_ENTRY();
                        sysSetRequest.information.job_accounting_setting = new JOB_ACCOUNTING_SETTING_ENTRY();
                        sysSetRequest.information.job_accounting_setting.mode = "JOB_ACCOUNTING_SERVER";
                    }
                    

                    if (deactivateEnergySaver)
                    {
                        
                        log.DebugFormat("PolicyManagerServer DeviceSettingService.UpdateSetting deactivateEnergySaver {0}", "");

                        try
                        {
                            // Both rules start as writable. If the capability answer is not
                            // SUCCESS or lacks deep_sleep_setting, both stay true and the device
                            // is asked to set both.
                            bool checkNetwork = true;
                            bool checkHyPAS = true;

                            get_system_setting_capabilityRequest capabilityRequest = new get_system_setting_capabilityRequest();
                            capabilityRequest.type = "ALL";
                            var capabilitiesResponse = operation.get_system_setting_capability(capabilityRequest);
                            if (capabilitiesResponse.result == "SUCCESS" && capabilitiesResponse.information != null && capabilitiesResponse.information.timer_setting != null 
                                && capabilitiesResponse.information.timer_setting.deep_sleep_setting != null)
                            {
                                // A null hypas_application capability means the device does not
                                // report that setting. A READ_ONLY value below is treated the same
                                // way.
                                bool hyPASNotSupported = capabilitiesResponse.information.timer_setting.deep_sleep_setting.hypas_application == null ? true : false;
                                if (hyPASNotSupported)
                                {
                                    log.DebugFormat("PolicyManagerServer DeviceSettingService.UpdateSetting: Device does not have HyPAS sleep capability {0}", "");
                                }
                                bool networkNotSupported = capabilitiesResponse.information.timer_setting.deep_sleep_setting.network == null ? true : false;
                                if (!networkNotSupported)
                                {
                                    log.DebugFormat("PolicyManagerServer DeviceSettingService.UpdateSetting network sleep read write value: {0}", capabilitiesResponse.information.timer_setting.deep_sleep_setting.network.read_write);
                                }
                                if (hyPASNotSupported || capabilitiesResponse.information.timer_setting.deep_sleep_setting.hypas_application.read_write == "READ_ONLY")
                                {
                                    checkHyPAS = false;
                                    log.DebugFormat("PolicyManagerServer DeviceSettingService.UpdateSetting: {0}", "hypas sleep rule is not supported by device");
                                }
                                if (networkNotSupported || capabilitiesResponse.information.timer_setting.deep_sleep_setting.network.read_write == "READ_ONLY")
                                {
                                    checkNetwork = false;
                                    log.DebugFormat("PolicyManagerServer DeviceSettingService.UpdateSetting: {0}", "network sleep rule is not supported by device");
                                }
                                // With neither rule writable, the method returns the success
                                // dictionary without sending anything, so a requested job
                                // accounting mode is not sent either.
                                if (checkHyPAS == false && checkNetwork == false)
                                {
                                    return dict;
                                }
                            }
                            // Example: with the network rule read-only and isEmbedLite true, the
                            // method returns here with nothing sent. With isEmbedLite false, the
                            // HyPAS rule alone may still be set below.
                            if (checkNetwork == false)
                            {
                                // Check if device is EMBED lite, we do not need to do these settings with latest NXPC for classic embedded devices
                                if (isEmbedLite)
                                {
                                    log.DebugFormat("PolicyManagerServer DeviceSettingService.UpdateSetting: {0}"
                                      , "device doesn't support network sleep and is emb lite, set nothing");
                                    return dict;
                                }
                            }
                            if (checkNetwork)
                            {
                                log.DebugFormat("PolicyManagerServer change network sleep rule");
                                // A null type means jobAcctModeToServer was false, so the request
                                // becomes a TIMER request. Otherwise the timer fields are added to
                                // the JOB_ACCOUNTING request.
                                if (sysSetRequest.type == null)
                                {
                                    sysSetRequest.type = "TIMER";
                                }
                                if (sysSetRequest.information == null)
                                {
                                    sysSetRequest.information = new SYSTEM_SETTING_ENTRY();
                                }
                                // Created fresh because this is the first branch to touch
                                // timer_setting. The HyPAS branch below reuses it and creates only
                                // the levels that are missing.
                                sysSetRequest.information.timer_setting = new TIMER_SETTING_ENTRY();
                                sysSetRequest.information.timer_setting.deep_sleep_setting = new DEEP_SLEEP_SETTING_ENTRY();
                                sysSetRequest.information.timer_setting.deep_sleep_setting.network = "NOT_ALLOWED";
                            }
                            // Check if device is EMBED lite, we do not need to do these settings with latest NXPC for classic embedded devices
                            if (checkHyPAS && !isEmbedLite)
                            {
                                // Skipped for EMBED lite devices even when the capability allows
                                // it, so on such devices only the network rule can be changed.
                                log.DebugFormat("PolicyManagerServer change HyPAS sleep rule");
                                if (sysSetRequest.type == null)
                                {
                                    sysSetRequest.type = "TIMER";
                                }
                                if (sysSetRequest.information == null)
                                {
                                    sysSetRequest.information = new SYSTEM_SETTING_ENTRY();
                                }
                                if (sysSetRequest.information.timer_setting == null)
                                {
                                    sysSetRequest.information.timer_setting = new TIMER_SETTING_ENTRY();
                                }
                                if (sysSetRequest.information.timer_setting.deep_sleep_setting == null)
                                {
                                    sysSetRequest.information.timer_setting.deep_sleep_setting = new DEEP_SLEEP_SETTING_ENTRY();
                                }
                                // Example: both rules writable, a non-lite device and
                                // jobAcctModeToServer false give type TIMER with network and
                                // hypas_application both set to NOT_ALLOWED.
                                sysSetRequest.information.timer_setting.deep_sleep_setting.hypas_application = "NOT_ALLOWED";
                            }

                        }
                        catch (Exception)
                        {
                            // Any failure in the capability query or in building the request
                            // returns the same empty dictionary as a success, and no set request
                            // is sent.
                            log.DebugFormat("PolicyManagerServer DeviceSettingService.UpdateSetting: {0}", "device doesn't support get system setting capability");
                            return dict;
                        }
                    }

                    // Also sent when deactivateEnergySaver is false; the request then carries only
                    // what the job accounting branch put in it.
                    set_system_settingResponse response = operation.set_system_setting(sysSetRequest);

                    if (response.result == "SUCCESS")
                    {
                        return dict;
                    }
                    else
                    {
                        log.DebugFormat("PolicyManagerServer DeviceSettingService.UpdateSetting: {0}", "deactivate energy saving was not set properly");
                        dict.Add("RESULT_CODE", "RESULT_CODE_ERROR");
                        return dict;
                    }
                }
                catch (Exception e)
                {
                    log.Error("DeviceSettingController.UpdateSetting:", e);
                    dict.Add("RESULT_CODE", "RESULT_CODE_ERROR");
                    return dict;
                }
            }
        }

        /// <summary>
        /// Logs in with the given credentials, then reads the device's network settings with the
        /// new token. Returns the IPv4 filter string, or an empty string when login fails, the
        /// device does not answer SUCCESS, or a call throws.
        /// </summary>
        public string GetNetworkSetting(string ipAddress, string username, string password, bool isLocalAuthentication)
        {
            string networkSetting = "";

            login_systemResponse loginResponse = Login(ipAddress, username, password, isLocalAuthentication);
            if (loginResponse.result == RESULT_CODE_TYPE.RESULT_CODE_SUCCESS)
            {
                using (var operation = new device_settingClient("DeviceSetting"))
                {
                    operation.ChannelFactory.Endpoint.Address = GetEndpoint(operation.ChannelFactory.Endpoint.Address, ipAddress);
                    AcceptDeviceCertificate(operation.ClientCredentials);
                    // Unlike the other request methods, the token comes from the login just made
                    // and not from the caller.
                    WsseSecurity.AttachSecurityHeader(loginResponse.usertoken.token, operation.InnerChannel);

                    try
                    {
                        get_network_settingRequest netSetRequest = new get_network_settingRequest();

                        get_network_settingResponse response = operation.get_network_setting(netSetRequest);

                        if (response.result == "SUCCESS")
                        {
                            return ConstructIPv4Filter(response);
                        }
                    }
                    catch (Exception e)
                    {
                        log.Error("DeviceSettingService.GetNetworkSetting:", e);
                        return networkSetting;
                    }
                }
            }

            return networkSetting;
        }
        private string ConstructIPv4Filter(get_network_settingResponse oNetworkSettingResponse)
        {
            int MAX_IPRANGE = 8; // number of protocol slots written for each filter entry

            System.Text.StringBuilder filter = new System.Text.StringBuilder();

            foreach (IPV4_FILTER_ENTRY ipv4Filter in oNetworkSettingResponse.information.ipv4_filter)
            {
                // The first entry with an empty address ends the output, so later entries are
                // dropped even if they have addresses.
                if (String.IsNullOrEmpty(ipv4Filter.ip_address.Value))
                {
                    break;
                }
                filter.Append(ipv4Filter.ip_address.Value + "|");

                if (String.IsNullOrEmpty(ipv4Filter.subnet_mask.Value))
                {
                    // An empty mask still writes one pipe, which keeps the field count. The spaces
                    // it leaves are removed when the string is parsed back.
                    filter.Append(" | ");
                }
                else
                {
                    filter.Append(ipv4Filter.subnet_mask.Value + "|");
                }

                foreach (string protocol in ipv4Filter.protocol)
                {
                    filter.Append(protocol + "|");
                }

                // There maybe entry that only 1 or 2 protocols left on the right, we need to add " | " for empty entry
                for (int i = ipv4Filter.protocol.Count(); i < MAX_IPRANGE; i++)
                {
                    // The pad count is eight minus the number of protocols written, so an entry
                    // with eight protocols gets no padding.
                    filter.Append(" | ");
                }
            }
            // Each pad ends in a space, so every later address starts with a space and the string
            // ends with one. For n entries, splitting on '|' gives 10n+1 fields.
            return filter.ToString();
        }

        /// <summary>
        /// Sets the device's date and time settings in one DATE_TIME request, using a token the
        /// caller already holds. The endpoint argument names the client configuration to use.
        /// Returns an empty dictionary on SUCCESS and RESULT_CODE_ERROR otherwise.
        /// </summary>
        internal Dictionary<string, string> SetSystemSetting(string endpoint, string usertoken, string ipAddress, string username, string password, bool isLocalAuthentication,
        string dateTime, string displaySetting, string summerTime, string timeZone)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            using (var operation = new device_settingClient(endpoint))
            {
                operation.ChannelFactory.Endpoint.Address = GetEndpoint(operation.ChannelFactory.Endpoint.Address, ipAddress);
                AcceptDeviceCertificate(operation.ClientCredentials);
                WsseSecurity.AttachSecurityHeader(usertoken, operation.InnerChannel);

                try
                {
                    set_system_settingRequest sysSetRequest = new set_system_settingRequest();
                    sysSetRequest.information = new SYSTEM_SETTING_ENTRY();
                    sysSetRequest.type = "DATE_TIME";
                    sysSetRequest.information.date_time_setting = new DATE_TIME_SETTING_ENTRY();
                    // An empty dateTime clears the Specified flag, so the serialized request has
                    // no date value, while the display, summer-time and time-zone fields are still
                    // assigned.
                    sysSetRequest.information.date_time_setting.date_time_settingSpecified = !String.IsNullOrEmpty(dateTime);
                    if (sysSetRequest.information.date_time_setting.date_time_settingSpecified)
                    {
                        // Parsed with the invariant culture, so the same text gives the same date
                        // on any server locale. Text that cannot be parsed throws and is reported
                        // as RESULT_CODE_ERROR by the catch below.
                        sysSetRequest.information.date_time_setting.date_time_setting = DateTime.Parse(dateTime, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    sysSetRequest.information.date_time_setting.display_setting = displaySetting;
                    sysSetRequest.information.date_time_setting.summer_time_setting = summerTime;
                    sysSetRequest.information.date_time_setting.time_zone_setting = timeZone;

                    set_system_settingResponse response = operation.set_system_setting(sysSetRequest);

                    if (response.result == "SUCCESS")
                    {
                        return dict;
                    }
                    else
                    {
                        dict.Add("RESULT_CODE", "RESULT_CODE_ERROR");
                        return dict;
                    }
                }
                catch (Exception e)
                {
                    // Records which named client configuration was in use, since each caller
                    // chooses it.
                    log.DebugFormat("DeviceSettingService.SetSystemSetting: endpoint failed: {0}", endpoint);
                    log.Error("DeviceSettingService.SetSystemSetting:", e);
                    dict.Add("RESULT_CODE", "RESULT_CODE_ERROR");
                    return dict;
                }
                
            }
        }

        /// <summary>
        /// Applies one network change per call, trying the IPv4 filter, certificate verification,
        /// certificate hash and FTP options in that order. The first option that is non-empty and
        /// answered with SUCCESS ends the call. An option the device rejects falls through to the
        /// next non-empty one.
        /// </summary>
        internal Dictionary<string, string> SetNetworkSetting(string endpoint, string usertoken, string ipAddress, string username, string password, bool isLocalAuthentication,
        string ipv4Filter, string certificateVerification, string certificateHash, string ftpProtocol, string ftpSecurity)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            // Certificate Verification - SET [SECURE_PROTOCOLS]->[CLIENT]->[EXPIRATION_VERIFICATION]
            // Certificate Hash - SET [SECURE_PROTOCOLS]->[CERT_SETTING]
            // FTP mode - SET [FTP]
            // Filter - SET IPV4_FILTER from the Device
            using (var operation = new device_settingClient(endpoint))
            {
                operation.ChannelFactory.Endpoint.Address = GetEndpoint(operation.ChannelFactory.Endpoint.Address, ipAddress);
                AcceptDeviceCertificate(operation.ClientCredentials);
                WsseSecurity.AttachSecurityHeader(usertoken, operation.InnerChannel);

                try
                {
                    if (!String.IsNullOrEmpty(ipv4Filter))
                    {
                        set_network_settingRequest netSetRequest = new set_network_settingRequest();

                        // Declare Network Setting Entry
                        netSetRequest.information = new NETWORK_SETTING_ENTRY();
                        // Declare Entry for Filter
                        System.Collections.Generic.List<IPV4_FILTER_ENTRY> filterList = new System.Collections.Generic.List<IPV4_FILTER_ENTRY>();
                        // Number of fields per entry
                        int maxEntry = 10;
                        // Split the string into array
                        var arrayList = ipv4Filter.Split('|');
                        for (int i = 0; i < arrayList.Length; i++)
                        {
                            arrayList[i] = arrayList[i].Trim();
                        }
                        // List of all protocol we supported - Sorted by priority in case PCM server send both protocol that device not support.
                        var protocolList = new string[]
                        {
                            "LPD",
                            "IPP",
                            "IPPS",
                            "HTTP",
                            "HTTPS",
                            "SNMP",
                            "RAW_PORT",
                            "FTP"
                        };

                        // Loop until no more entry
                        while (arrayList.Length >= maxEntry)
                        {
                            // Each pass takes ten fields as one entry. A remainder of fewer than
                            // ten fields, such as the single trailing field of a 10n+1 string,
                            // ends the loop and is ignored.
                            if (arrayList.Length > 1)
                            {
                                // Grab 10 entry
                                var currentArrayList = arrayList.Take(maxEntry).ToArray();
                                // Continue the remaining entry
                                arrayList = arrayList.Skip(maxEntry).ToArray();
                                try
                                {
                                    // Extract ip and subnet mask from the current array list
                                    var ipaddress = currentArrayList[0];
                                    // Fields 0 and 1 are the address and the mask. The other
                                    // fields are only searched for known protocol names, so their
                                    // order and any unknown text have no effect.
                                    var subnetmask = currentArrayList[1];
                                    // Construct a new filter entry to pass to device.
                                    IPV4_FILTER_ENTRY filter = new IPV4_FILTER_ENTRY();
                                    filter.ip_address = new IPV4_ADDRESS_TYPE();
                                    filter.ip_address.Value = ipaddress;
                                    filter.subnet_mask = new IPV4_ADDRESS_TYPE();
                                    filter.subnet_mask.Value = subnetmask;

                                    // Extract specific allowed protocol in order by the protocol list.
                                    var protocol = new System.Collections.Generic.List<string>();
                                    // Protocols are sent in protocolList order, not input order,
                                    // and each at most once. Example: fields FTP, LPD, LPD give
                                    // LPD then FTP.
                                    foreach (var p in protocolList)
                                    {
                                        if (currentArrayList.Contains(p))
                                        {
                                            protocol.Add(p);
                                        }
                                    }

                                    // Assign to filter protocol then add into filter list.
                                    filter.protocol = protocol.ToArray();
                                    filterList.Add(filter);
                                }
                                catch (Exception)
                                {
                                }

                            }
                        }
                        // use empty ip range to clear the last entry on device
                        for (int i = filterList.Count; i < 10; i++)
                        {
                            // Example: three parsed entries get seven empty ones, so the request
                            // always lists at least ten entries. Ten or more parsed entries get no
                            // padding.
                            IPV4_FILTER_ENTRY filter = new IPV4_FILTER_ENTRY();
                            filterList.Add(filter);
                        }

                        // assign to the device.
                        netSetRequest.information.ipv4_filter = filterList.ToArray();
                        netSetRequest.type = "IPV4_FILTER";

                        set_network_settingResponse response = operation.set_network_setting(netSetRequest);

                        log.DebugFormat("DeviceSettingService.SetNetworkSetting ipv4 response: {0}", response.result);
                        // A non-SUCCESS answer does not return here; the method goes on to the
                        // next non-empty option.
                        if (response.result == "SUCCESS")
                        {
                            return dict;
                        }
                    }

                    if (!String.IsNullOrEmpty(certificateVerification))
                    {
                        set_network_settingRequest netSetRequest = new set_network_settingRequest();

                        // Create Object
                        netSetRequest.information = new NETWORK_SETTING_ENTRY();
                        // Only ON or OFF is copied. Any other value still sends a request whose
                        // NETWORK_SETTING_ENTRY is empty.
                        if (certificateVerification == "ON" || certificateVerification == "OFF")
                        {
                            netSetRequest.information.secure_protocols = new SECURE_PROTOCOLS_ENTRY();
                            netSetRequest.information.secure_protocols.client_setting = new SECURE_PROTOCOLS_CLIENT_ENTRY();

                            netSetRequest.information.secure_protocols.client_setting.expiration_verification = certificateVerification;
                        }

                        set_network_settingResponse response = operation.set_network_setting(netSetRequest);

                        if (response.result == "SUCCESS")
                        {
                            if (response.information != null && response.information.secure_protocols != null && response.information.secure_protocols.client_setting != null)
                            {
                                // The value reported is the device's own echo of
                                // expiration_verification, not the value requested.
                                dict.Add("CERTIFICATE_VERIFICATION", response.information.secure_protocols.client_setting.expiration_verification);
                            }
                            return dict;
                        }
                    }

                    if (!String.IsNullOrEmpty(certificateHash))
                    {
                        // Create Object
                        set_network_settingRequest netSetRequest = new set_network_settingRequest();
                        netSetRequest.information = new NETWORK_SETTING_ENTRY();
                        netSetRequest.information.secure_protocols = new SECURE_PROTOCOLS_ENTRY();

                        // Starts empty, so the array holds only the hashes named in
                        // certificateHash. If neither name is present, an empty list is sent.
                        netSetRequest.information.secure_protocols.certificate_setting = new string[0];


                        // Matching is by substring, so 'SHA1,SHA2' adds both in that order and
                        // 'SHA256' adds SHA2.
                        if(certificateHash.Contains("SHA1")) // if SHA1 is specified, add this rule
                        {
                            log.DebugFormat("DeviceSettingService.SetNetworkSetting certificateHash: {0}", certificateHash);
                            netSetRequest.information.secure_protocols.certificate_setting = netSetRequest.information.secure_protocols.certificate_setting.Concat(new string[] {"SHA1"}).ToArray();
                        }
                        if(certificateHash.Contains("SHA2")) // if SHA2 is specified, add this rule
                        {
                            netSetRequest.information.secure_protocols.certificate_setting = netSetRequest.information.secure_protocols.certificate_setting.Concat(new string[] {"SHA2"}).ToArray();
                        }  

                        set_network_settingResponse response = operation.set_network_setting(netSetRequest);

                        if (response.result == "SUCCESS")
                        {
                            if (response.information != null && response.information.secure_protocols != null)
                            {
                                // Unlike the verification branch, the value reported is the
                                // requested list, such as 'SHA1,SHA2'. It is added only when the
                                // response carries secure_protocols.
                                dict.Add("CERTIFICATE_HASH", string.Join(",", netSetRequest.information.secure_protocols.certificate_setting));
                            }
                            return dict;
                        }
                    }

                    if (!String.IsNullOrEmpty(ftpProtocol))
                    {
                        log.DebugFormat("DeviceSettingService.SetNetworkSetting ftpProtocol: {0}, ftpSecurity: {1}", ftpProtocol, ftpSecurity);

                        set_network_settingRequest netSetRequest = new set_network_settingRequest();

                        netSetRequest.information = new NETWORK_SETTING_ENTRY();

                        if (ftpProtocol == "ON" || ftpProtocol == "OFF")
                        {
                            netSetRequest.information.ftp = new FTP_ENTRY();
                            netSetRequest.information.ftp.protocol_mode = ftpProtocol;
                            // ssl_mode is set only together with a valid protocol_mode, so
                            // ftpSecurity on its own changes nothing.
                            if (ftpSecurity == "ON" || ftpSecurity == "OFF")
                            {
                                netSetRequest.information.ftp.ssl_mode = ftpSecurity;
                            }
                        }

                        set_network_settingResponse response = operation.set_network_setting(netSetRequest);

                        if (response.result == "SUCCESS")
                        {
                            log.DebugFormat("DeviceSettingService.SetNetworkSetting ftpProtocol and ftpSecurity {0}", "was success");
                            return dict;
                        }
                    }

                    // Record RESULT_CODE_ERROR if none succeeded.
                    dict.Add("RESULT_CODE", "RESULT_CODE_ERROR");
                    // Reached when every non-empty option was rejected or all four options were
                    // empty.
                    return dict;
                }
                catch (Exception e)
                {
                    log.DebugFormat("DeviceSettingService.SetNetworkSetting: endpoint failed: {0}", endpoint);
                    log.Error("DeviceSettingService.SetNetworkSetting:", e);
                    dict.Add("RESULT_CODE", "RESULT_CODE_ERROR");
                    return dict;
                }
            }
        }

        // Devices are addressed by IP and present their own certificates; accept them for this channel only
        internal static void AcceptDeviceCertificate(System.ServiceModel.Description.ClientCredentials credentials)
        {
            try
            {
                credentials.ServiceCertificate.SslCertificateAuthentication = new X509ServiceCertificateAuthentication
                {
                    CertificateValidationMode = X509CertificateValidationMode.None,
                    RevocationMode = X509RevocationMode.NoCheck
                };
            }
            catch (NotImplementedException)
            {
                // Mono has no per-channel certificate check: there the device's certificate is checked as any other.
            }
        }

        private EndpointAddress GetEndpoint(EndpointAddress endpointAddress, string host, int port = -1)
        {
            if (endpointAddress == null)
            {
                return null;
            }

            UriBuilder uriBuilder = new UriBuilder(endpointAddress.Uri);
            bool changed = false;

            if (host != null)
            {
                uriBuilder.Host = host;
                changed = true;
            }

            // The default -1 leaves the port as configured, and zero is ignored as well.
            if (port > 0)
            {
                uriBuilder.Port = port;
                changed = true;
            }

            if (changed)
            {
                // The new EndpointAddress is built from the URI alone, so any headers or identity
                // on the configured address are not copied over.
                return new EndpointAddress(uriBuilder.Uri);
            }
            else
            {
                return endpointAddress;
            }
        }
    }
}
