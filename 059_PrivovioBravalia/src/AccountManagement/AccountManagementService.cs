/*
 * Talks to a printer's account management SOAP service to read and write job accounting settings
 * and to read usage counters. GetJobAccountingSettings and GetCounter first log in through the
 * device's authentication service on port 9090 with Login. They then open an account_management
 * client and point its configured endpoint at the device with GetEndpoint. Finally they accept the
 * device certificate and attach the login token as a WS-Security header before calling the
 * service. SetJobAccountingSettings skips the login and attaches a token the caller already holds.
 * Request failures are logged through the shared static logger and returned as null or an error
 * entry.
 */
namespace Privovio.Bravalia.AccountManagement
{
	using System;
	using System.Collections.Generic;
	using System.Net;
	using WS = Privovio.Bravalia.AuthenticationAuthorization;
	using AM = Privovio.Bravalia.AccountManagement.AccountManagementContract;
	using System.ServiceModel;
	using log4net;

    /// <summary>
    /// This class implements AccountManagementService.
    /// </summary>
	public class AccountManagementService
    {
        /// <summary>
        /// The logger.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(AccountManagementService));

        /// <summary>
        /// The AccountManagementService constructor.
        /// </summary>
        public AccountManagementService()
		{
		}

        /// <summary>
        /// Log into the printer for account management.
        /// </summary>
        /// <returns>The login system response</returns>
        private WS.login_systemResponse Login(string url, string username, string password, bool isLocalAuthentication)
        {
			WS.AuthenticationAuthorizationService ws = new WS.AuthenticationAuthorizationService();
			ws.Url = ws.Url.Replace("http://127.0.0.1:9090", url);
            WS.login_systemRequest request = new WS.login_systemRequest();
            // Without the Specified flag the XML serializer leaves authentication_method out, so
            // the LOCAL or NETWORK choice below would not be sent.
            request.authentication_methodSpecified = true;
            // if authentication method set is local, set login authentication method type is LOCAL, otherwise set login authentication method type is NETWORK
            if (isLocalAuthentication)
            {
                request.authentication_method = WS.AUTHENTICATION_TYPE.LOCAL;
            }
            else
            {
                request.authentication_method = WS.AUTHENTICATION_TYPE.NETWORK;
            }
            request.userid = username;
            // The password is not sent as given; it is passed with the username through
            // PasswordEncrypt.getPasswordString, and that result is sent.
            request.password = new BRAVALIA.PasswordEncrypt.PasswordEncrypt().getPasswordString(username, password);
            WS.login_systemResponse resp = ws.login_system(request);
			// Abort releases the client right after its single call; the returned response object
			// is still read by callers for its result and token.
			ws.Abort ();
			ws = null;
            return resp;
        }

        /// <summary>
        /// This acquires account management settings.
        /// </summary>
        /// <returns>The account management setting list</returns>
        public AM.ACCOUNT_MANAGEMENT_ENTRY GetJobAccountingSettings(string ipAddress, string username, string password, bool isLocalAuthentication)
        {
			string url = "http://" + ipAddress + ":9090";
			IPAddress address;
			// add [] for url if the ip address is ipv6
			if (IPAddress.TryParse(ipAddress, out address) && address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
			{
				url = "http://[" + address + "]:9090";
			}

            // Login sits outside any try, so an exception from the authentication call leaves this
            // method instead of becoming null. A non-success login result skips to the final null.
            WS.login_systemResponse resp = Login (url, username, password, isLocalAuthentication);
            if (resp.result == WS.RESULT_CODE_TYPE.RESULT_CODE_SUCCESS)
            {
				// The client reads the endpoint named account_management from configuration. Only
				// its host is replaced with ipAddress, keeping the configured scheme, port and
				// path. Certificate handling and the token header are set up before the request is
				// made.
				using (var client = new AM.account_managementClient("account_management")) {
					client.ChannelFactory.Endpoint.Address = GetEndpoint (client.ChannelFactory.Endpoint.Address, ipAddress);
					DeviceSetting.DeviceSettingService.AcceptDeviceCertificate(client.ClientCredentials);

					//attach the login token - you would need one of these for every service
					WS.WsseSecurity.AttachSecurityHeader(resp.usertoken.token, client.InnerChannel);

					try
					{
						AM.get_account_configurationRequest dAccountManagementRequest = new AM.get_account_configurationRequest();
						AM.get_account_configurationResponse dAccountManagementResponse = client.get_account_configuration(dAccountManagementRequest);
						if (dAccountManagementResponse != null)
						{
							// Only the exact, case-sensitive text "SUCCESS" counts. Any other
							// result is written to the debug log when enabled, and null is
							// returned, the same value as for a failed login or an exception.
							if (dAccountManagementResponse.result == "SUCCESS")
							{
								return dAccountManagementResponse.account_management;
							}
							else
							{
								if (log.IsDebugEnabled)
								{
									log.DebugFormat("PolicyManagerServer: Teldatra.Server.AccountManagement.AccountManagementService.GetJobAccountingSettings: {0}", dAccountManagementResponse.result.ToString());
								}
							}
						}
						return null;
					}
					catch (Exception ex)
					{
						// Any exception from the request is logged at error level and also
						// reported as null.
						log.Error("AccountManagementService.GetJobAccountingSettings:", ex);
						return null;
					}
				}
            }
            return null;
        }

		/// <summary>
		/// Writes up to four accounting settings, authenticating with a token the caller obtained
		/// earlier. Each setting input is optional: a null or empty string leaves that field unset.
		/// Returns the device's resulting values keyed by name on success, or a single RESULT_CODE
		/// entry on failure.
		/// </summary>
		public Dictionary<string, string> SetJobAccountingSettings(string usertoken, string ipAddress, string username, string password, bool isLocalAuthentication, string jobAccounting, string applyLimit, 
			string copyPrinterCount, string unknownIDJob, string accessType)
        {
			Dictionary<string, string> accountSettings = new Dictionary<string, string>();

			using (var client = new AM.account_managementClient("account_management"))
			{
				client.ChannelFactory.Endpoint.Address = GetEndpoint(client.ChannelFactory.Endpoint.Address, ipAddress);
				DeviceSetting.DeviceSettingService.AcceptDeviceCertificate(client.ClientCredentials);

				//attach the login token - you would need one of these for every service
				WS.WsseSecurity.AttachSecurityHeader(usertoken, client.InnerChannel);

				try
				{
					// Calling set account configuration
					AM.set_account_configurationRequest dAccountManagementRequest = new AM.set_account_configurationRequest();
                    // Starts from an empty entry; each field below is filled only when its input
                    // is non-empty, and its Specified flag tells the serializer to include it.
                    dAccountManagementRequest.account_management = new AM.ACCOUNT_MANAGEMENT_ENTRY();
                    // Setting Unknown QueueID
                    if (!string.IsNullOrEmpty(unknownIDJob))
                    {
                        // The comparison ignores case: "on" or "On" gives ON, and any other
                        // non-empty text, such as "yes", gives OFF.
                        if (unknownIDJob.ToUpperInvariant() == "ON")
                        {
                            dAccountManagementRequest.account_management.unknown_code_print_permission = "ON";
                        }
                        else
                        {
                            dAccountManagementRequest.account_management.unknown_code_print_permission = "OFF";
                        }
                        dAccountManagementRequest.account_management.unknown_code_print_permissionSpecified = true;
                    }

                    // Unlike the other three fields, limit_sheet_over_cancel is flagged for
                    // sending whether or not applyLimit is given.
                    dAccountManagementRequest.account_management.limit_sheet_over_cancelSpecified = true;
                    // Setting Job Accounting
                    if (!string.IsNullOrEmpty(jobAccounting))
                    {
                        if (jobAccounting.ToUpperInvariant() == "ON")
                        {
                            dAccountManagementRequest.account_management.account_mode = "ON";
                        }
                        else
                        {
                            dAccountManagementRequest.account_management.account_mode = "OFF";
                        }
                        dAccountManagementRequest.account_management.account_modeSpecified = true;
                    }

                    // Setting print counter mode
                    if (!string.IsNullOrEmpty(copyPrinterCount))
                    {
                        // "total" in any case maps to COPY_AND_PRINT; any other non-empty value,
                        // e.g. "separate", maps to COPY_EACH_PRINT.
                        if (copyPrinterCount.ToUpperInvariant() == "TOTAL")
                        {
                            dAccountManagementRequest.account_management.print_counter_mode = "COPY_AND_PRINT";
                        }
                        else
                        {
                            dAccountManagementRequest.account_management.print_counter_mode = "COPY_EACH_PRINT";
                        }
                        dAccountManagementRequest.account_management.print_counter_modeSpecified = true;
                    }

                    // Setting Apply Limit
                    if (!string.IsNullOrEmpty(applyLimit))
                    {
                        // Example: "immediately" upper-cases to "IMMEDIATELY" and becomes
                        // STOP_NOW, and "subsequently" becomes STOP_NEXT_JOB. Anything else
                        // non-empty falls back to WARNING.
                        if (applyLimit.ToUpperInvariant() == "SUBSEQUENTLY")
                        {
                            dAccountManagementRequest.account_management.limit_sheet_over_cancel = "STOP_NEXT_JOB";
                        }
                        else if (applyLimit.ToUpperInvariant() == "IMMEDIATELY")
                        {
                            dAccountManagementRequest.account_management.limit_sheet_over_cancel = "STOP_NOW";
                        }
                        else
						{
							dAccountManagementRequest.account_management.limit_sheet_over_cancel = "WARNING";
                        }
                    }

					AM.set_account_configurationResponse dAccountManagementResponse = client.set_account_configuration(dAccountManagementRequest);
					if (dAccountManagementResponse != null)
					{
						if (dAccountManagementResponse.result == "SUCCESS")
						{
							// The device's settings in information are copied under these four
							// keys, spelled exactly as written, including
							// JOB_ACCOUTNING_COPY_PRINTER_COUNT. If information is null, an empty
							// dictionary is returned, which still means success.
							if (dAccountManagementResponse.information != null)
							{
								accountSettings.Add("UNKNOWN_ID_JOB", dAccountManagementResponse.information.unknown_code_print_permission);
								accountSettings.Add("JOB_ACCOUNTING", dAccountManagementResponse.information.account_mode);
								accountSettings.Add("JOB_ACCOUTNING_COPY_PRINTER_COUNT", dAccountManagementResponse.information.print_counter_mode);
								accountSettings.Add("ApplyLimit", dAccountManagementResponse.information.limit_sheet_over_cancel);
							}
							return accountSettings;
						}
						else
						{
							if (log.IsDebugEnabled)
							{
								log.DebugFormat("Console: Teldatra.Server.AccountManagement.AccountManagementService.SetJobAccountingSettings: {0}", dAccountManagementResponse.result.ToString());
							}
						}
					}

					// Reached for a null response or a non-SUCCESS result. Callers detect failure
					// by the RESULT_CODE key, which a successful call never adds.
					accountSettings.Add("RESULT_CODE", "RESULT_CODE_ERROR");
					return accountSettings;
				}
				catch (Exception ex)
				{
					log.Error("AccountManagementService.SetJobAccountingSettings:", ex);
					// Exceptions produce the same error entry. The dictionary holds no other keys
					// here, because it is only filled right before a successful return.
					accountSettings.Add("RESULT_CODE", "RESULT_CODE_ERROR");
					return accountSettings;
				}
			}
        }

		EndpointAddress GetEndpoint (EndpointAddress endpointAddress, string host, int port = -1)
		{
			if (endpointAddress == null) {
				return null;
			}

			var builder = new UriBuilder (endpointAddress.Uri);
			var changes = false;

			if (host != null) {
				builder.Host = host;
				changes = true;
			}

			if (port > 0) {
				builder.Port = port;
				changes = true;
			}

			return changes ? new EndpointAddress (builder.Uri) : endpointAddress;
		}

        /// <summary>
        /// Reads counters for the given code using the same login, endpoint and token steps as
        /// GetJobAccountingSettings. Returns the whole response on SUCCESS and null otherwise.
        /// </summary>
        public AM.get_counterResponse GetCounter(string ipAddress, string username, string password, bool isLocalAuthentication, string code)
        {
			string url = "http://" + ipAddress + ":9090";
			IPAddress address;
			// add [] for url if the ip address is ipv6
			if (IPAddress.TryParse(ipAddress, out address) && address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
			{
				url = "http://[" + address + "]:9090";
			}

			// login method
			WS.login_systemResponse resp = Login (url, username, password, isLocalAuthentication);
            if (resp.result == WS.RESULT_CODE_TYPE.RESULT_CODE_SUCCESS)
            {
				using (var client = new AM.account_managementClient("account_management"))
				{
					client.ChannelFactory.Endpoint.Address = GetEndpoint(client.ChannelFactory.Endpoint.Address, ipAddress);
					DeviceSetting.DeviceSettingService.AcceptDeviceCertificate(client.ClientCredentials);

					//attach the login token - you would need one of these for every service
					WS.WsseSecurity.AttachSecurityHeader(resp.usertoken.token, client.InnerChannel);

					try
					{
						// The request is built inside a get_counterRequest1 wrapper, but only the
						// inner get_counterRequest is passed to get_counter.
						AM.get_counterRequest1 dRequest = new AM.get_counterRequest1();
						dRequest.get_counterRequest = new AM.get_counterRequest();
						dRequest.get_counterRequest.code = code;
						AM.get_counterResponse dResponse = client.get_counter(dRequest.get_counterRequest);
						if (dResponse != null)
						{
							if (dResponse.result == "SUCCESS")
							{
								return dResponse;
							}
							else
							{
								if (log.IsDebugEnabled)
								{
									log.DebugFormat("PolicyManager: Teldatra.Server.AccountManagement.AccountManagementService.GetCounter: {0}", dResponse.result.ToString());
								}
							}
						}
						return null;
					}
					catch (Exception ex)
					{
						// The exception is logged and not rethrown; control falls through to the
						// final null.
						log.Error("AccountManagementService.GetCounter:", ex);
					}
				}
            }
            
            return null;
        }
    }
}
