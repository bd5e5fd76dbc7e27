/*
 * Opens an authenticated SOAP session to one device and forwards device-control calls to it. The
 * constructor logs in to the device's authentication service first, then builds a SOAP 1.2
 * MTOM-over-HTTP binding and a client whose configured endpoint is re-pointed at the device. The
 * login token is attached to that client's channel as a WS-Security header. Each service method
 * unwraps its request wrapper, calls the client and wraps the reply, so calls work only after the
 * constructor has completed.
 */
using Privovio.Bravalia.AuthenticationAuthorization;
using BRAVALIA.PasswordEncrypt;
using log4net;
using System;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.ServiceModel;

namespace Privovio.Bravalia.DeviceControlService.Controller {
    public partial class DeviceControlServiceController : device_control {

        private device_controlClient wsdlServiceClient;
        public string DeviceIP { get; set; }

        /// <summary>
        /// Login runs before any binding is built, so a failed login throws out of the constructor
        /// and no client is created. The constructor always passes true, so it always uses local
        /// authentication.
        /// </summary>
        public DeviceControlServiceController(string deviceIP, string username, string password) {
            try {
                DeviceIP = deviceIP;

                AuthenticationAuthorization.login_systemResponse loginData = Login(deviceIP, username, password, true);

                System.ServiceModel.Channels.HttpTransportBindingElement httpTransportBindingElement = new System.ServiceModel.Channels.HttpTransportBindingElement();
                httpTransportBindingElement.TransferMode = TransferMode.Buffered;
                httpTransportBindingElement.UseDefaultWebProxy = true;
                // Replies of up to 100,000,000 bytes are accepted, with the whole message buffered
                // in memory.
                httpTransportBindingElement.MaxReceivedMessageSize = 100000000;
                System.ServiceModel.Channels.MtomMessageEncodingBindingElement mtomMessageEncodingBindingElement = new System.ServiceModel.Channels.MtomMessageEncodingBindingElement();
                mtomMessageEncodingBindingElement.MaxBufferSize = 65536;
                mtomMessageEncodingBindingElement.MaxReadPoolSize = 65536;
                mtomMessageEncodingBindingElement.MaxWritePoolSize = 65536;
                mtomMessageEncodingBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.Soap12WSAddressingAugust2004;
                mtomMessageEncodingBindingElement.ReaderQuotas.MaxStringContentLength = 65536;
                mtomMessageEncodingBindingElement.WriteEncoding = System.Text.Encoding.UTF8;
                System.ServiceModel.Channels.TextMessageEncodingBindingElement textMessageEncodingBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                textMessageEncodingBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.Soap12WSAddressingAugust2004;
                textMessageEncodingBindingElement.WriteEncoding = System.Text.Encoding.UTF8;
                textMessageEncodingBindingElement.MaxReadPoolSize = 100000000;
                textMessageEncodingBindingElement.ReaderQuotas.MaxStringContentLength = 100000000;

                System.ServiceModel.Channels.CustomBinding binding = new System.ServiceModel.Channels.CustomBinding(mtomMessageEncodingBindingElement, httpTransportBindingElement);
                binding.SendTimeout = new TimeSpan(0, 0, 2, 0); // 2min send-time
                // The factory is used only to read the address of the configured endpoint named
                // DeviceControlServiceBasic; its channel is never opened.
                var cf = new ChannelFactory<device_controlChannel>("DeviceControlServiceBasic");

                var endpointAddress = GetEndpoint(cf.Endpoint.Address, deviceIP);

                wsdlServiceClient = new device_controlClient(binding, endpointAddress);
                // Attaching the token to InnerChannel makes every later call through
                // wsdlServiceClient carry it.
                AuthenticationAuthorization.WsseSecurity.AttachSecurityHeader(
                    loginData.usertoken.token,
                    wsdlServiceClient.InnerChannel);

            } catch (Exception) {
                throw;
            }
        }

        private AuthenticationAuthorization.login_systemResponse Login(string url, string username, string password, bool isLocalAuthentication) {
            IPAddress addr;
            if (IPAddress.TryParse(url, out addr)) { // TryParse doesn't accept host names like "localhost", so we need to check for success
                if (addr.AddressFamily == AddressFamily.InterNetworkV6) {
                    // IPv6 literals need brackets inside a URL, so fe80::1 becomes [fe80::1].
                    url = "[" + url + "]";
                }
            }
            AuthenticationAuthorizationService webService = new AuthenticationAuthorizationService();
            webService.Url = webService.Url.Replace("127.0.0.1", url);
            AuthenticationAuthorization.login_systemRequest request = new AuthenticationAuthorization.login_systemRequest();
            request.authentication_methodSpecified = true;
            if (isLocalAuthentication) {
                request.authentication_method = AuthenticationAuthorization.AUTHENTICATION_TYPE.LOCAL_AUTHENTICATION;
            } else {
                request.authentication_method = AuthenticationAuthorization.AUTHENTICATION_TYPE.REMOTE_AUTHENTICATION;
            }
            request.userid = username;
            // The password is sent only in the form produced from both the user name and the
            // password, not as plain text.
            request.password = new BRAVALIA.PasswordEncrypt.PasswordEncrypt().getPasswordString(username, password);
            return webService.login_system(request);
        }

        public get_service_informationResponse1 get_service_information(get_service_informationRequest1 request) {
            try {
                // The device's reply is wrapped in the Response1 type so the result matches the
                // device_control interface.
                return new get_service_informationResponse1(wsdlServiceClient.get_service_information(request.get_service_informationRequest));
            } catch (Exception) {
                throw;
            }
        }

        public restart_deviceResponse1 restart_device(restart_deviceRequest1 request) {
            try {
                return new restart_deviceResponse1(wsdlServiceClient.restart_device(request.restart_deviceRequest));
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Returns null for a null endpoint. If the host is null and the port is not positive, it
        /// returns the same instance unchanged. The default port of -1 keeps the configured port.
        /// </summary>
        private EndpointAddress GetEndpoint(EndpointAddress endpointAddress, string host, int port = -1) {
            if (endpointAddress == null) {
                return null;
            }

            var uriBuilder = new UriBuilder(endpointAddress.Uri);
            var overridden = false;

            if (host != null) {
                uriBuilder.Host = host;
                overridden = true;
            }

            if (port > 0) {
                uriBuilder.Port = port;
                overridden = true;
            }

            return overridden ? new EndpointAddress(uriBuilder.Uri) : endpointAddress;
        }


    }



}
