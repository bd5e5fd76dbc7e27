/*
 * Logs in to a device's authentication web service and then reads or writes that device's
 * authentication and authorization configuration over a WCF client.
 * GetAuthenticationAuthorizationSettings calls Login itself and uses the returned user token.
 * SetAuthenticationAuthorizationSettings expects the caller to supply a token and the endpoint
 * configuration name. Both retarget the configured client endpoint to the device host through
 * GetEndpoint. Both pass the client credentials to DeviceSettingService.AcceptDeviceCertificate
 * and attach the token as a WS-Security header before the call, because the device request goes
 * out only after that setup.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Net.Sockets;
using System.Net;
using Privovio.Bravalia.AuthenticationAuthorization;
using Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract;
using BRAVALIA.PasswordEncrypt;

namespace Privovio.Bravalia.AuthenticationAuthorizationSetting
{
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using Weldeto.Server;

    public class AuthenticationAuthorizationSettingService
    {
        private static readonly log4net.ILog log =
          log4net.LogManager.GetLogger(typeof(AuthenticationAuthorizationSettingService));
#pragma warning disable IDE1006 // Naming Styles
        private static RemoteCertificateValidationCallback _cert_callback;
        private static RemoteCertificateValidationCallback _cert_callback_old;
#pragma warning restore IDE1006 // Naming Styles

        public AuthenticationAuthorizationSettingService()
        {
        }

        public void Close()
        {
        }

        public login_systemResponse Login(string url, string username, string password, bool isLocalAuthentication)
        {
            AuthenticationAuthorizationService authservice = new AuthenticationAuthorizationService();
            authservice.Url = authservice.Url.Replace("http://127.0.0.1:9090", url);
            login_systemRequest request = new login_systemRequest();

            // The method is always sent explicitly: the flag picks local authentication when true
            // and network authentication when false.
            request.authentication_methodSpecified = true;
            if (isLocalAuthentication)
            {
                request.authentication_method = AUTHENTICATION_TYPE.LOCAL_AUTHENTICATION;
            }
            else
            {
                request.authentication_method = AUTHENTICATION_TYPE.NETWORK_AUTHENTICATION;
            }
            request.userid = username;
            request.password = new PasswordEncrypt().getPasswordString(username, password);
            login_systemResponse response = authservice.login_system(request);

            authservice.Abort();
            authservice = null;
            return response;
        }

        public Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.AUTHENTICATION_AUTHORIZATION_SETTING_ENTRY GetAuthenticationAuthorizationSettings(string ipAddress, string username, string password, bool isLocalAuthentication)
        {
            Dictionary<string, string> authenticationSettings = new Dictionary<string, string>();
            string url = "http://" + ipAddress + ":9090";
            IPAddress addr;
            if (IPAddress.TryParse(ipAddress, out addr))
            {
                if (addr.AddressFamily == AddressFamily.InterNetworkV6)
                {
                    url = "http://[" + addr + "]:9090";
                }
            }

            // Exceptions from Login are not caught here and reach the caller. Any result other
            // than RESULT_CODE_OK returns null without contacting the settings service.
            login_systemResponse response = Login(url, username, password, isLocalAuthentication);

            if (response.result == RESULT_CODE_TYPE.RESULT_CODE_OK)
            {
                // "authentication_authorization_setting" names the client endpoint configuration.
                // Disposing the client at the end of the using block closes it on every return
                // path.
                using (Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_settingClient webClient
                   = new Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_settingClient("authentication_authorization_setting"))
                {
                    // Port -1 keeps the configured port and path and swaps only the host.
                    webClient.ChannelFactory.Endpoint.Address = GetEndpoint(webClient.ChannelFactory.Endpoint.Address, ipAddress, -1);
                    DeviceSetting.DeviceSettingService.AcceptDeviceCertificate(webClient.ClientCredentials);

                    // The token from the login above authorizes the settings request, so the login
                    // must come first.
                    WsseSecurity.AttachSecurityHeader(response.usertoken.token, webClient.InnerChannel);

                    try
                    {
                        get_authentication_authorization_configurationRequest req = new get_authentication_authorization_configurationRequest();

                        get_authentication_authorization_configurationResponse rsp = webClient.get_authentication_authorization_configuration(req);

                        if (rsp != null)
                        {
                            // Only the literal "SUCCESS" returns data. Any other result is logged
                            // at debug level and yields null, as do a null response and any
                            // exception from the call.
                            if (rsp.result == "SUCCESS")
                            {
                                return rsp.information;
                            }
                            else
                            {
                                if (log.IsDebugEnabled)
                                {
                                    log.DebugFormat("PolicyManagerServer: Teldatra.Server.AuthenticationAuthorizationSetting.AuthenticationAuthorizationSettingService.GetAuthenticationAuthorizationSettings: {0}", rsp.result.ToString());
                                }
                            }
                        }
                        return null;
                    }
                    catch (Exception ex)
                    {
                        log.Error("AccountManagementService.GetJobAccountingSettings:", ex);
                        return null;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// endpoint is the client configuration name, and usertoken must come from an earlier
        /// successful login. Only non-empty setting arguments are written into the request. The
        /// returned dictionary is empty on success unless the device sends error_information with a
        /// user_authentication_setting, in which case that device's reported values are copied into
        /// it. On failure it holds a single error entry whose key depends on whether the call
        /// returned a non-success result or threw.
        /// </summary>
        internal Dictionary<string, string> SetAuthenticationAuthorizationSettings(string endpoint, string usertoken, string ipAddress, string username, string password, bool isLocalAuthentication, string PINCodeAuth, string passwordLogin, string keyboardLogin, string jobAuthorization)
        {
            Dictionary<string, string> authenticationSettings = new Dictionary<string, string>();
            string url = "http://" + ipAddress + ":9090";
            IPAddress addr;
            if (IPAddress.TryParse(ipAddress, out addr))
            {
                if (addr.AddressFamily == AddressFamily.InterNetworkV6)
                {
                    url = "http://[" + addr + "]:9090";
                }
            }

            Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_settingClient webClient = new Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract.authentication_authorization_settingClient(endpoint);

            try
            {
                webClient.ChannelFactory.Endpoint.Address = GetEndpoint(webClient.ChannelFactory.Endpoint.Address, ipAddress, -1);
                DeviceSetting.DeviceSettingService.AcceptDeviceCertificate(webClient.ClientCredentials);
                // Open, send and receive timeouts are each cut to 5 seconds, so an unreachable
                // device fails quickly into the catch block.
                webClient.ChannelFactory.Endpoint.Binding.OpenTimeout = new TimeSpan(0, 0, 5);
                webClient.ChannelFactory.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 0, 5);
                webClient.ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(0, 0, 5);

                WsseSecurity.AttachSecurityHeader(usertoken, webClient.InnerChannel);

                set_authentication_authorization_configurationRequest req = new set_authentication_authorization_configurationRequest();
                // The request always carries type "ALL" and a guest2 job authorization that
                // permits both black-and-white and full-color printing, whatever the arguments
                // are.
                req.type = "ALL";
                req.information = new AUTHENTICATION_AUTHORIZATION_SETTING_ENTRY();
                req.information.user_authentication_setting = new USER_AUTHENTICATION_SETTING_ENTRY();
                req.information.each_function_login_setting = new EACH_FUNCTION_LOGIN_SETTING_ENTRY();
                req.information.each_function_login_setting.guest2_user_setting = new GUEST_USER_SETTING_ENTRY();
                req.information.each_function_login_setting.guest2_user_setting.job_authorization = new JOB_AUTHORIZATION_ENTRY();
                req.information.each_function_login_setting.guest2_user_setting.job_authorization.print_black_and_white = WeldetoConstants.PERMIT_PROHIBIT_TYPE_PERMIT;
                req.information.each_function_login_setting.guest2_user_setting.job_authorization.print_full_color = WeldetoConstants.PERMIT_PROHIBIT_TYPE_PERMIT;
                if (string.IsNullOrEmpty(PINCodeAuth) == false)
                {
                    req.information.user_authentication_setting.pin_login = PINCodeAuth;
                }
                if (string.IsNullOrEmpty(passwordLogin) == false)
                {
                    // Maps the caller's values to the device's IC card login methods: "OFF" to
                    // IC_CARD_ONLY, "USE_PASSWORD" to IC_CARD_AND_PASSWORD and "USE_PIN" to
                    // IC_CARD_AND_PIN. Any other non-empty value leaves ic_card_login_method
                    // unset.
                    if(passwordLogin == "OFF")
                    {
                        req.information.user_authentication_setting.ic_card_login_method = "IC_CARD_ONLY";
                    }
                    else if(passwordLogin == "USE_PASSWORD")
                    {
                        req.information.user_authentication_setting.ic_card_login_method = "IC_CARD_AND_PASSWORD";
                    }
                    else if (passwordLogin == "USE_PIN")
                    {
                        req.information.user_authentication_setting.ic_card_login_method = "IC_CARD_AND_PIN";
                    }
                }
                if (string.IsNullOrEmpty(keyboardLogin) == false)
                {
                    req.information.user_authentication_setting.keybord_login = keyboardLogin;
                }

                if (string.IsNullOrEmpty(jobAuthorization) == false)
                {
                    req.information.user_authentication_setting.job_authorization_mode = jobAuthorization;
                }

                if(req.information.user_authentication_setting.network_authentication_setting == null)
                {
                    req.information.user_authentication_setting.network_authentication_setting = new NETWORK_AUTHENTICATION_SETTING_ENTRY();
                }
                // Every call sends the same fixed certificate validation values: SHA1 and SHA2
                // signing, verification "LEVEL_1" and HTTP certificate validation mode "OFF".
                req.information.user_authentication_setting.network_authentication_setting.certificate_validation_setting = new SERVER_CERTIFICATE_VALIDATION_SETTING_ENTRY();

                string[] certificateSigning = { "SHA1", "SHA2" };

                req.information.user_authentication_setting.network_authentication_setting.certificate_validation_setting.certificate_signing = certificateSigning;
                req.information.user_authentication_setting.network_authentication_setting.certificate_validation_setting.certificate_verification = "LEVEL_1";
                req.information.user_authentication_setting.network_authentication_setting.http_certificate_validation_mode = "OFF";
                set_authentication_authorization_configurationResponse rsp = webClient.set_authentication_authorization_configuration(req);

                if (rsp != null)
                {
                    if (rsp.result == "SUCCESS")
                    {
                        if (rsp.error_information != null)
                        {
                            if (rsp.error_information.user_authentication_setting != null)
                            {
                                // Each key is added once on this path, so Add cannot hit a
                                // duplicate. The "certificate signing" entry is a constant rather
                                // than a value read from the response.
                                authenticationSettings.Add("PINCODEAUTH", rsp.error_information.user_authentication_setting.pin_login);
                                authenticationSettings.Add("PASSWORD_LOGIN", rsp.error_information.user_authentication_setting.ic_card_login_method);
                                authenticationSettings.Add("KEYBOARD_LOGIN", rsp.error_information.user_authentication_setting.keybord_login);
                                authenticationSettings.Add("JOB_AUTHORIZATION_MODE", rsp.error_information.user_authentication_setting.job_authorization_mode);
                                authenticationSettings.Add("certificate signing", "sha1sha2");
                            }
                        }
                        return authenticationSettings;
                    }
                    else
                    {
                        if (log.IsDebugEnabled)
                        {
                            log.DebugFormat("PolicyManagerServer: Teldatra.Server.AuthenticationAuthorizationSetting.AuthenticationAuthorizationSettingService.SetAuthenticationAuthorizationSettings: {0}", rsp.result.ToString());
                        }
                    }
                }
                // Reached on a null response or a non-success result, and the caller sees exactly
                // one entry, RESULT_CODE = RESULT_CODE_ERROR.
                authenticationSettings.Add("RESULT_CODE", "RESULT_CODE_ERROR");
            }
            catch (Exception ex)
            {
                if (webClient != null)
                {
                    // Aborting moves the WCF channel to Closed, so the finally block then skips
                    // Close for this client.
                    webClient.Abort();
                }
                log.DebugFormat("PolicyManagerServer: AccountManagementService.SetAuthenticationAuthorizationSettings endpoint failed: {0}", endpoint);
                log.Error("PolicyManagerServer: AccountManagementService.SetAuthenticationAuthorizationSettings:", ex);
                // This path uses a different key from the non-success path above, so callers must
                // check both keys to detect every error.
                authenticationSettings.Add("PolicyManagerServer: Device Authentication Settings", "RESULT_CODE_ERROR");
                return authenticationSettings;
            }
            finally
            {
                if (webClient != null && webClient.State != CommunicationState.Closed)
                {
                    // Close can throw on a faulted channel, and Abort then tears the channel down
                    // without raising a further exception.
                    try { webClient.Close(); } catch (Exception) { webClient.Abort(); }
                }
                webClient = null;
            }
            return authenticationSettings;
        }

        EndpointAddress GetEndpoint(EndpointAddress endpointAddress, string host, int port = -1)
        {
            if (endpointAddress == null)
                return null;
            UriBuilder builder = new UriBuilder(endpointAddress.Uri);
            bool changed = false;
            if (host != null)
            {
                builder.Host = host;
                changed = true;
            }
            if (port > 0)
            {
                builder.Port = port;
                changed = true;
            }
            if (changed)
                return new EndpointAddress(builder.Uri);
            return endpointAddress;
        }
    }
}
