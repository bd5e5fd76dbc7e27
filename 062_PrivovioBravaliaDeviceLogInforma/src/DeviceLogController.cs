/*
 * Reads a device's job log through its log_information service (LogInformationProxy): logs in to the device with the
 * device's administrator account, then asks with that user token. The client endpoint "LogInformation" of the
 * application configuration gives binding and address; its host and port are replaced by the device's.
 */
namespace Privovio.Bravalia.DeviceLogInformation
{
    using System;
    using System.ServiceModel;
    using Privovio.Bravalia.AuthenticationAuthorization;
    using Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract;
    using log4net;

    /// <summary>
    /// A holder of a device address and its administrator login that opens one authenticated
    /// log_information proxy on first use and keeps it until CleanUp.
    /// </summary>
    public class DeviceLogController
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DeviceLogController));

        private readonly string deviceIpAddress;
        private readonly string loginName;
        private readonly string password;
        private readonly bool isLocalAuthentication;
        private readonly int port;
        /// <summary>
        /// Created lazily by Proxy and reused by every call until CleanUp; access is not
        /// synchronized.
        /// </summary>
        private LogInformationProxy proxy;

        public DeviceLogController(string deviceIpAddress, string loginName, string password, bool isLocalAuthentication, int port)
        {
            this.deviceIpAddress = deviceIpAddress;
            this.loginName = loginName;
            this.password = password;
            this.isLocalAuthentication = isLocalAuthentication;
            this.port = port;
        }

        /// <summary>The print job log entry of this job number, or null when the device has none.</summary>
        public PRINT_JOB_LOG_ENTRY GetPrintJobInfo(int jobNumber)
        {
            search_print_job_log_by_job_numberRequest request = new search_print_job_log_by_job_numberRequest();
            // The conversion is unchecked, so a negative number wraps; for example, -1 becomes
            // 4294967295.
            request.job_number = (uint)jobNumber;
            search_print_job_log_by_job_numberResponse1 response = Proxy().search_print_job_log_by_job_number(new search_print_job_log_by_job_numberRequest1(request));
            // Returns null for no response, no body, or any result other than success.
            if (response == null || response.search_print_job_log_by_job_numberResponse == null
                || response.search_print_job_log_by_job_numberResponse.result != LogInformationConst.RESULT_CODE_TYPE_SUCCESS)
            {
                return null;
            }
            return response.search_print_job_log_by_job_numberResponse.job_log;
        }

        public void CleanUp()
        {
            // Calling CleanUp twice does nothing extra; the next request creates a new proxy,
            // which means a new login.
            if (proxy != null)
            {
                proxy.Close();
                proxy = null;
            }
        }

        private LogInformationProxy Proxy()
        {
            if (proxy != null)
            {
                return proxy;
            }
            AuthenticationAuthorizationService service = new AuthenticationAuthorizationService();
            // Swaps the loopback host in the service's default Url for the device address; the
            // rest of that Url is kept.
            service.Url = service.Url.Replace("127.0.0.1", deviceIpAddress);
            login_systemRequest login = new login_systemRequest();
            login.authentication_methodSpecified = true;
            login.authentication_method = isLocalAuthentication ? AUTHENTICATION_TYPE.AUTH_LOCAL : AUTHENTICATION_TYPE.AUTH_OTHER;
            login.userid = loginName;
            // The password is sent in the form PasswordEncrypt derives from loginName and
            // password, not as given.
            login.password = new BRAVALIA.PasswordEncrypt.PasswordEncrypt().getPasswordString(loginName, password);
            login_systemResponse loginResponse = service.login_system(login);
            // The login connection is dropped at once; only the returned token is kept.
            service.Abort();
            if (loginResponse == null || loginResponse.usertoken == null)
            {
                // Nothing is cached on failure, so the next call tries to log in again.
                throw new InvalidOperationException("login to device " + deviceIpAddress + " failed: " + (loginResponse == null ? "no answer" : loginResponse.result.ToString()));
            }

            proxy = new LogInformationProxy("LogInformation");
            // UriBuilder keeps the scheme and path from the configuration and replaces only host
            // and port.
            UriBuilder address = new UriBuilder(proxy.ChannelFactory.Endpoint.Address.Uri) { Host = deviceIpAddress, Port = port };
            proxy.ChannelFactory.Endpoint.Address = new EndpointAddress(address.Uri);
            // Attaching the token to the inner channel makes every later call on this proxy carry
            // it.
            WsseSecurity.AttachSecurityHeader(loginResponse.usertoken.token, proxy.InnerChannel);
            log.DebugFormat("DeviceLogController: log_information of {0} at {1}", deviceIpAddress, address.Uri);
            return proxy;
        }
    }
}
