/*
 * Queries a device's web service for its functionality information and reports whether the device
 * offers advanced pull printing. HasAdvancedPullPrinting calls the public
 * GetDeviceFunctionalityInformation, which tries the client configuration "DeviceInformation" and,
 * if that throws, "DeviceInformationHttps". Each attempt goes through the private overload, which
 * points the configured endpoint at the given IP address, retries the call up to three times, and
 * joins the returned policy manager functions into one string. Callers get an empty string when
 * both configurations fail.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Security;
using log4net;
using Privovio.Bravalia.DeviceInformation.DeviceInformationContract;

namespace Privovio.Bravalia.DeviceInformation
{
    public class DeviceInformationService
    {
        #region Fields

        /// <summary>
        /// Shared by all instances; failures are logged at error level and non-SUCCESS results at
        /// debug level.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(DeviceInformationService));

        #endregion Fields

        #region Public Methods

        /// <summary>
        /// Checks if a device has the advanced pull printing
        /// </summary>
        /// <param name="ipAddress">the device</param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns>true/false</returns>
        public bool HasAdvancedPullPrinting(string ipAddress, string username, string password)
        {
            try
            {
                // The public overload catches its own failures and returns an empty string, which
                // then fails the "ADVANCED" test below.
                string pullPrintBetaLevel = GetDeviceFunctionalityInformation(ipAddress, username, password);
                if (pullPrintBetaLevel == null)
                {
                    return false;
                }
                // Upper-casing makes the test case-insensitive: any joined function name
                // containing "advanced" in any casing returns true.
                return pullPrintBetaLevel.ToUpper().Contains("ADVANCED");
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Gets the pull printing information from the device
        /// </summary>
        /// <param name="ipAddress">the device</param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns>returns the pull printing information string</returns>
        public String GetDeviceFunctionalityInformation(string ipAddress, string username, string password)
        {
            try
            {
                // The name selects an endpoint entry from the client configuration; the private
                // overload replaces only its host.
                return GetDeviceFunctionalityInformation(ipAddress, "DeviceInformation");
            }
            catch (Exception e)
            {
                log.Error("Console: DeviceInformationService.GetDeviceFunctionalityInformation:", e);
                try
                {
                    // Reached only after the first configuration has used up all three of its
                    // attempts.
                    return GetDeviceFunctionalityInformation(ipAddress, "DeviceInformationHttps");
                }
                catch (Exception e1)
                {
                    log.Error("Console: DeviceInformationService.GetDeviceFunctionalityInformation https:", e1);
                }
                return "";
            }
        }

        #endregion Public Methods

        #region Private Methods

        private string GetDeviceFunctionalityInformation(string ipAddress, string endPoint)
        {
            // Disposing the client at the end of the block closes the channel on both the return
            // and the throw paths.
            using (var proxy = new device_informationClient(endPoint))
            {
                proxy.ChannelFactory.Endpoint.Address = GetEndpoint(proxy.ChannelFactory.Endpoint.Address, ipAddress);
                // A 5-second limit on opening, sending and receiving keeps an unreachable device
                // from stalling each attempt for long.
                proxy.ChannelFactory.Endpoint.Binding.OpenTimeout = new TimeSpan(0, 0, 5);
                proxy.ChannelFactory.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 0, 5);
                proxy.ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(0, 0, 5);

                //Devices are addressed by IP and present their own certificates; accept them for this channel only
                proxy.ClientCredentials.ServiceCertificate.SslCertificateAuthentication = new X509ServiceCertificateAuthentication
                {
                    CertificateValidationMode = X509CertificateValidationMode.None,
                    RevocationMode = X509RevocationMode.NoCheck
                };


                // Only exceptions count as failed attempts; any received response, even a
                // non-SUCCESS one, ends the loop at once.
                int i = 0;
                Exception exception = null;
                while (i < 3)
                {
                    try
                    {
                        get_device_functionality_informationResponse response = proxy.get_device_functionality_information(new get_device_functionality_informationRequest());
                        if (response != null)
                        {
                            if (response.result == "SUCCESS") 
                            {
                                // Functions are read only when the result is exactly "SUCCESS" and
                                // the information block is present.
                                POLICY_MANAGER_FUNCTION_TYPE[] policyManagerInformation = response.information != null ? response.information.policy_manager_information : null;
                                if (policyManagerInformation != null && policyManagerInformation.Count() >= 1)
                                {
                                    // Concatenates each enum value's name with no separator, so
                                    // values named X and Y give "XY".
                                    return String.Concat(policyManagerInformation);
                                }
                            }
                            else
                            {
                                if (log.IsDebugEnabled)
                                    log.DebugFormat("Console: DeviceInformationService.GetDeviceFunctionalityInformation A: {0}", response.result.ToString());
                            }
                        }
                        // A response without functions, or with a non-SUCCESS result, yields an
                        // empty string and no retry.
                        return "";
                    }
                    catch (Exception e)
                    {
                        // The one-second pause also follows the third failure, so three failures
                        // take at least three seconds before the throw.
                        System.Threading.Thread.Sleep(1000);
                        ++i;
                        exception = e;
                    }
                }
                // Holds the exception from the third attempt; the public overload catches it.
                throw exception;
            }
        }

        /// <summary>
        /// Returns a new address when the host is non-null or the port is positive; otherwise it
        /// returns the given address unchanged.
        /// </summary>
        private System.ServiceModel.EndpointAddress GetEndpoint(System.ServiceModel.EndpointAddress endpointAddress, string host, int port = -1)
        {
            if (endpointAddress == null)
            {
                return null;
            }
            // Scheme, path and any unchanged port come from the configured URI; a host of
            // "printer1" changes only the host part.
            var uriBuilder = new UriBuilder(endpointAddress.Uri);
            bool changed = false;
            if (host != null)
            {
                uriBuilder.Host = host;
                changed = true;
            }
            if (port > 0)
            {
                uriBuilder.Port = port;
                changed = true;
            }
            if (changed)
            {
                // The new address is built from the URI alone, so other settings on the original
                // address are not carried over.
                return new System.ServiceModel.EndpointAddress(
                    uriBuilder.Uri
                    );
            }
            else
            {
                return endpointAddress;
            }
        }

        #endregion Private Methods
    }
}
