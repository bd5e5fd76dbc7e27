/*
 * Runs account-management calls against a device's SOAP services, with a separate login for each
 * public call. GetIP builds a port-9090 base URL from the device address. Login sends the
 * credentials to the authentication service at that URL and gets a user token. The public methods
 * then open an account_management client, point it at the device host, apply the certificate
 * setting and attach the token as a security header before sending the request. The only state
 * shared between calls is the static logger, and any failure comes back as null or false.
 */
using Privovio.Bravalia.AccountManagement.AccountManagementContract;
using Privovio.Bravalia.AuthenticationAuthorization;
using log4net;
using System;
using System.Net;
using System.Net.Security;
using System.ServiceModel.Security;
using System.Security.Cryptography.X509Certificates;

namespace Privovio.Bravalia.AccountManagement
{
    public class AccountManagementService
    {
        private static readonly ILog log;
        /// <summary>
        /// Runs once per type, so every instance writes to the same logger category.
        /// </summary>
        static AccountManagementService()
        {
            log = LogManager.GetLogger(typeof(AccountManagementService));
        }

        private AuthenticationAuthorization.login_systemResponse Login(string url, string username, string password, bool isLocalAuthentication)
        {
            IPAddress address;
            // When url comes from GetIP it already carries a scheme and port, so TryParse fails
            // and url passes unchanged; brackets are only added for a bare IPv6 literal.
            if (IPAddress.TryParse(url, out address) && address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
            {
                url = "[" + url + "]";
            }

            var authService = new AuthenticationAuthorization.AuthenticationAuthorizationService();
            // Swaps the default host prefix in the generated service URL for the device URL and
            // keeps the path; if the default prefix is absent, Url stays as it is.
            authService.Url = authService.Url.Replace("http://127.0.0.1:9090", url);

            var requestbody = new AuthenticationAuthorization.login_systemRequest();
            // Without the Specified flag, the serializer would leave the enum field out of the
            // request.
            requestbody.authentication_methodSpecified = true;
            // true selects SERVICE and false selects INTERNAL.
            if (isLocalAuthentication)
            {
                requestbody.authentication_method = AuthenticationAuthorization.AUTHENTICATION_TYPE.SERVICE;
            }
            else
            {
                requestbody.authentication_method = AuthenticationAuthorization.AUTHENTICATION_TYPE.INTERNAL;
            }
            requestbody.userid = username;

            // The password is not sent as given: it is first turned into a string from both the
            // username and the password.
            requestbody.password = new BRAVALIA.PasswordEncrypt.PasswordEncrypt().getPasswordString(username, password);

            // The raw response is returned, and callers read result themselves.
            return authService.login_system(requestbody);
        }
        /// <summary>
        /// Returns the counter response only when both the login and the call report success;
        /// otherwise it returns null.
        /// </summary>
        public AccountManagementContract.get_counterResponse GetCounter(string ipAddress, string username, string password, bool isLocalAuthentication, string code)
        {
            string wsdlServicePortUrl = GetIP(ipAddress);
            var loginResponse = Login(wsdlServicePortUrl, username, password, isLocalAuthentication);
            // Only after a successful login is there a token, so the client is opened only then.
            if (loginResponse.result == AuthenticationAuthorization.RESULT_CODE_TYPE.SUCCESS)
            {
                using (var client = new AccountManagementContract.account_managementClient("account_management"))
                {
                    // Replaces only the host of the configured address; with port left at -1, the
                    // configured scheme, port and path stay.
                    client.ChannelFactory.Endpoint.Address = GetEndpoint(client.ChannelFactory.Endpoint.Address, ipAddress);
                    AcceptDeviceCertificate(client);

                    // Reading InnerChannel creates the channel, and the factory's address and
                    // credential settings can no longer change after that, so those steps must
                    // come first.
                    AuthenticationAuthorization.WsseSecurity.AttachSecurityHeader(loginResponse.usertoken.token, client.InnerChannel);

                    try
                    {
                        var requestbody = new AccountManagementContract.get_counterRequest1();
                        requestbody.get_counterRequest = new AccountManagementContract.get_counterRequest();
                        requestbody.get_counterRequest.code = code;

                        var response = client.get_counter(requestbody.get_counterRequest);

                        if (response != null)
                        {
                            if (response.result == AccountManagementConst.RESULT_CODE_TYPE_SUCCESS)
                            {
                                return response;
                            }

                            if (log.IsDebugEnabled)
                            {
                                log.DebugFormat("PolicyManager: Teldatra.Server.AccountManagement.AccountManagementService.GetCounter: {0}", response.result.ToString());
                            }
                        }

                        // Both a null response and a non-success result end here as null.
                        return null;
                    }
                    catch (Exception ex)
                    {
                        // An exception is logged, and control then falls through to return null
                        // below.
                        log.Error("AccountManagementService.GetCounter:", ex);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true only when the login succeeds and the device reports success; any other
        /// case, including an exception, gives false.
        /// </summary>
        public bool SetJobAccountingSettings(string ipAddress, string username, string password, bool isLocalAuthentication, string accountingActionOption)
        {

            string wsdlServicePortUrl = GetIP(ipAddress);

            var loginResponse = Login(wsdlServicePortUrl, username, password, isLocalAuthentication);
            if (loginResponse.result == AuthenticationAuthorization.RESULT_CODE_TYPE.SUCCESS)
            {
                using (var client = new AccountManagementContract.account_managementClient("account_management"))
                {
                    client.ChannelFactory.Endpoint.Address = GetEndpoint(client.ChannelFactory.Endpoint.Address, ipAddress);
                    AcceptDeviceCertificate(client);

                    AuthenticationAuthorization.WsseSecurity.AttachSecurityHeader(loginResponse.usertoken.token, client.InnerChannel);

                    try
                    {
                        var requestbody = new AccountManagementContract.set_account_configurationRequest();
                        requestbody.account_management = new AccountManagementContract.ACCOUNT_MANAGEMENT_ENTRY();
                        requestbody.account_management.limit_sheet_over_cancelSpecified = true;
                        // Accounting is always switched on and counts copies and prints, whatever
                        // the option says.
                        requestbody.account_management.account_mode = AccountManagementConst.ON_OFF_TYPE_ON;
                        requestbody.account_management.account_modeSpecified = true;
                        requestbody.account_management.print_counter_mode = AccountManagementConst.PRINT_COUNTER_MODE_TYPE_COPY_AND_PRINT;
                        requestbody.account_management.print_counter_modeSpecified = true;
                        // The match is exact and case-sensitive: "Subsequently" selects
                        // stop-next-job, while any other value, null included, selects a warning.
                        if (accountingActionOption == "Subsequently")
                        {
                            requestbody.account_management.limit_sheet_over_cancel = AccountManagementConst.LIMIT_SHEET_OVER_CANCEL_TYPE_STOP_NEXT_JOB;
                        }
                        else
                        {
                            requestbody.account_management.limit_sheet_over_cancel = AccountManagementConst.LIMIT_SHEET_OVER_CANCEL_TYPE_WARNING;
                        }

                        var response = client.set_account_configuration(requestbody);

                        if (response != null)
                        {
                            if (response.result == AccountManagementConst.RESULT_CODE_TYPE_SUCCESS)
                            {
                                return true;
                            }

                            if (log.IsDebugEnabled)
                            {
                                log.DebugFormat("Console: Teldatra.Server.AccountManagement.AccountManagementService.SetJobAccountingSettings: {0}", response.result.ToString());
                            }
                        }

                        return false;
                    }
                    catch (Exception ex)
                    {
                        log.Error("AccountManagementService.SetJobAccountingSettings:", ex);

                        return false;
                    }
                }
            }
            return false;
        }

        private static string GetIP(string ipAddress)
        {
            string wsdlServicePortUrl = "http://" + ipAddress + ":9090";
            IPAddress address;
            if (IPAddress.TryParse(ipAddress, out address) && address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
            {
                wsdlServicePortUrl = "http://[" + address + "]:9090";
            }

            return wsdlServicePortUrl;
        }

        // Devices are addressed by IP and present their own certificates; accept them for this channel only
        private static void AcceptDeviceCertificate(AccountManagementContract.account_managementClient client)
        {
            try
            {
                client.ClientCredentials.ServiceCertificate.SslCertificateAuthentication = new X509ServiceCertificateAuthentication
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

        /// <summary>
        /// Rebuilds the configured endpoint with a new host and/or port. A null host or a port of 0
        /// or less leaves that part as configured.
        /// </summary>
        private System.ServiceModel.EndpointAddress GetEndpoint(System.ServiceModel.EndpointAddress endpointAddress, string host, int port = -1)
        {
            if (endpointAddress == null)
            {
                return null;
            }

            System.UriBuilder uriBuilder = new System.UriBuilder(endpointAddress.Uri);
            bool overridden = false;
            if (host != null)
            {
                uriBuilder.Host = host;
                overridden = true;
            }
            if (port > 0)
            {
                uriBuilder.Port = port;
                overridden = true;
            }
            if (overridden)
            {
                // The new address is built with no headers, so any headers or identity on the
                // configured address are not carried over.
                return new System.ServiceModel.EndpointAddress(uriBuilder.Uri, new System.ServiceModel.Channels.AddressHeader[0]);
            }
            // When nothing was overridden, the original address object is returned as it was.
            return endpointAddress;
        }
    }
}
