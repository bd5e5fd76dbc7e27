/*
 * Logs in to a device's authentication service and then sends that device a job-accounting system
 * setting through a WCF client. UpdateSetting calls Login in single-device mode. When the result
 * is NORMAL, it opens a device_setting client, points it at the device through GetEndpoint,
 * attaches the returned user token as a security header and calls set_system_setting. It returns
 * true only when the device answers "SUCCESS". A rejected login, any other result, or an exception
 * raised while building or sending the request yields false, and such exceptions are logged.
 */
using Privovio.Common.ExceptionHandlingProxy;
using Privovio.Bravalia.AuthenticationAuthorization;
using Privovio.Bravalia.DeviceSetting.DeviceSettingContract;
using log4net;
using System;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;

namespace Privovio.Bravalia.DeviceSetting
{
    public partial class DeviceSettingService : ExceptionHandlingProxyBase<device_setting>, device_setting
    {
        /// <summary>
        /// Log
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(DeviceSettingService));

        /// <summary>
        /// The validation.
        /// </summary>
        private static RemoteCertificateValidationCallback validation;

        public DeviceSettingService()
        {
        }

        /// <summary>
        /// ログインする
        /// </summary>
        /// <param name="url"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="isLocalAuthentication"></param>
        /// <returns></returns>
        private login_systemResponse Login(string url, string username, string password, bool isLocalAuthentication)
        {
            //IPV6のアドレスを変換
            System.Net.IPAddress _ipAddress = null;
            // An address such as ::1 parses as InterNetworkV6 and becomes "[::1]", since an IPv6
            // literal needs brackets to sit in a URL host. Host names fail TryParse and IPv4
            // addresses have another family, so both pass through unchanged.
            if (IPAddress.TryParse(url, out _ipAddress) && _ipAddress.AddressFamily == AddressFamily.InterNetworkV6)
            {
                url = "[" + url + "]";
            }
            var authenticationAuthorization = new Privovio.Bravalia.AuthenticationAuthorization.AuthenticationAuthorizationService();
            authenticationAuthorization.Url = authenticationAuthorization.Url.Replace("127.0.0.1", url);
            var requestData = new login_systemRequest();
            // Without the Specified flag set to true, the serializer leaves authentication_method
            // out of the request.
            requestData.authentication_methodSpecified = true;

            if (isLocalAuthentication)
            {
                requestData.authentication_method = AUTHENTICATION_TYPE.REQUEST_TYPE_LOCAL_AUTHENTICATION_SINGLE_DEVICE;
            }
            else
            {
                requestData.authentication_method = AUTHENTICATION_TYPE.REQUEST_TYPE_LOCAL_AUTHENTICATION_DB;
            }

            requestData.userid = username;
            // Only the value returned by getPasswordString, computed from both username and
            // password, is placed in the request.
            requestData.password = new BRAVALIA.PasswordEncrypt.PasswordEncrypt().getPasswordString(username, password);
            return authenticationAuthorization.login_system(requestData);
        }

        /// <summary>
        /// Update Setting
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        public bool UpdateSetting(string deviceIp, string username, string password, string ip, int port, bool jobAcctModeToServer)
        {
            // Login runs outside the try block, so an exception from the login call reaches the
            // caller instead of becoming false.
            login_systemResponse loginResponse = Login(deviceIp, username, password, true);
            if (loginResponse.result == RESULT_CODE_TYPE.NORMAL)
            {
                using (var client = new device_settingClient("DeviceSetting"))
                {
                    // Port is left at its default of -1, so only the host of the configured
                    // "DeviceSetting" endpoint changes.
                    client.ChannelFactory.Endpoint.Address = GetEndpoint(client.ChannelFactory.Endpoint.Address, deviceIp);
                    //Devices are addressed by IP and present their own certificates; accept them for this channel only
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
                    // The header must be attached before set_system_setting is called on this
                    // channel, so that the call carries the login token.
                    WsseSecurity.AttachSecurityHeader(loginResponse.usertoken.token, client.InnerChannel);

                    try
                    {
                        var settingRequest = new set_system_settingRequest();
                        settingRequest.type = "JOB_ACCOUNTING";
                        settingRequest.information = new SYSTEM_SETTING_ENTRY();
                        // When jobAcctModeToServer is false, the JOB_ACCOUNTING request is still
                        // sent, but with an empty SYSTEM_SETTING_ENTRY.
                        if (jobAcctModeToServer)
                        {
                            settingRequest.information.job_accounting_setting = new JOB_ACCOUNTING_SETTING_ENTRY();
                            settingRequest.information.job_accounting_setting.mode = "JOB_ACCOUNTING_SERVER";
                            settingRequest.information.job_accounting_setting.modeSpecified = true;
                        }
                        var settingResponse = client.set_system_setting(settingRequest);
                        // The comparison is exact and case-sensitive. Any other result leaves the
                        // using block and reaches the final return false.
                        if (settingResponse.result == "SUCCESS")
                        {
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Returning here still disposes the client through the using block.
                        log.Error("DeviceSettingController.UpdateSetting:", ex);
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the endpoint.
        /// </summary>
        /// <returns>The endpoint.</returns>
        /// <param name="endpointAddress">Endpoint address.</param>
        /// <param name="host">Host.</param>
        /// <param name="port">Port.</param>
        private EndpointAddress GetEndpoint(EndpointAddress endpointAddress, string host, int port = -1)
        {
            // A null address comes back as null unchanged.
            if (endpointAddress == null)
            {
                return null;
            }

            var uriBuilder = new UriBuilder(endpointAddress.Uri);
            // Tracks whether the host or port was changed. With a null host and a port of zero or
            // less, the original object is returned as is.
            var isHostUpdated = false;
            if (host != null)
            {
                uriBuilder.Host = host;
                isHostUpdated = true;
            }
            if (port > 0)
            {
                uriBuilder.Port = port;
                isHostUpdated = true;
            }

            if (isHostUpdated)
            {
                // The new address is built from the URI alone, so any identity or headers on the
                // original address are not carried over.
                return new EndpointAddress(uriBuilder.Uri);
            }

            return endpointAddress;
        }
    }
}
