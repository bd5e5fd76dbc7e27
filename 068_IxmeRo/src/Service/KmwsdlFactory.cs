/*
 * Builds one WCF SOAP client for each of seven device services at a single host and keeps them in
 * a dictionary keyed by KMWSDLClientType. The constructor fills the map through CreateClients.
 * Each Get method there joins the base URL from GetPrefix with a fixed service path and gives the
 * client its own CustomBinding. GetPrefix picks http or https, brackets IPv6 literals and takes
 * the port from app settings. Clear shuts every stored client down and empties the map, and
 * nothing here refills it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using IxmeRo.Service.AuthenticationAuthorization;
using AuthenticationAuthorizationSetting = Privovio.Bravalia.DeviceSetting.AuthenticationAuthorizationSettingContract;
using AccountManagement = Privovio.Bravalia.AccountManagement.AccountManagementContract;
using DeviceSetting = Privovio.Bravalia.DeviceSetting.DeviceSettingContract;
using DeviceInformation = Talmezo.Server.DeviceInfoContract;

namespace IxmeRo.Service
{
    /// <summary>
    /// Map values are typed object, so callers must cast each entry to the client class stored
    /// under its key; Clients hands out this same dictionary, not a copy.
    /// </summary>
    internal class KmwsdlFactory
    {
        /// <summary>
        /// key: クライアントのタイプ，value: クライアント（つまり、各々のチャンネルのインスタンス?）
        /// </summary>
        private Dictionary<KMWSDLClientType, object> m_ClientMapper = new Dictionary<KMWSDLClientType, object>();

        //プロパティ
        public Dictionary<KMWSDLClientType, object> Clients { get { return m_ClientMapper; } }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="i_IPAddress"></param>
        /// <param name="i_SSL"></param>
        public KmwsdlFactory(string i_IPAddress, bool i_SSL)
        {
            // All clients are created here at once. Creating a ClientBase does not connect, so an
            // unreachable host only shows up on the first service call.
            CreateClients(i_IPAddress, i_SSL);
        }

        public void Clear()
        {
            object client;
            // KMWSDLClientType自体の説明はKMWSDLClientType.csを参照のこと
            foreach (KMWSDLClientType type in Enum.GetValues(typeof(KMWSDLClientType)))
            {
                // Keys that are absent or hold null are skipped, so calling Clear a second time
                // does nothing.
                if (!m_ClientMapper.TryGetValue(type, out client) || client == null)
                {
                    continue;
                }
                // The cast assumes each stored value implements ICommunicationObject;
                // authentication_authorizationClient does so through ClientBase.
                ICommunicationObject channel = (ICommunicationObject)client;
                try
                {
                    // Close waits for an orderly shutdown and can throw when the channel is
                    // faulted or the device does not answer in time.
                    channel.Close();
                }
                catch (CommunicationException)
                {
                    // Abort tears the channel down at once without a reply from the device, so a
                    // faulted client still releases its resources.
                    channel.Abort();
                }
                catch (TimeoutException)
                {
                    channel.Abort();
                }
            }
            // Reached only if no exception other than the two caught types escaped the loop;
            // afterwards Clients is empty.
            m_ClientMapper.Clear();
        }

        private Dictionary<KMWSDLClientType, object> CreateClients(string i_IPAddress, bool i_SSL)
        {
            // Dictionary.Add throws on a duplicate key, so this sequence can run only against an
            // empty map.
            m_ClientMapper.Add(KMWSDLClientType.AccountManagement, GetAccountManagementClient(i_IPAddress, i_SSL));
            m_ClientMapper.Add(KMWSDLClientType.AuthenticationAuthorization, GetAuthorizationClient(i_IPAddress, i_SSL));
            m_ClientMapper.Add(KMWSDLClientType.AuthenticationAuthorizationSetting, GetAuthenticationAuthorizationSetting(i_IPAddress, i_SSL));
            m_ClientMapper.Add(KMWSDLClientType.CounterInformation, GetCounterInformationClient(i_IPAddress, i_SSL));
            m_ClientMapper.Add(KMWSDLClientType.DeviceInfromation, GetDeviceInformationClient(i_IPAddress, i_SSL));
            m_ClientMapper.Add(KMWSDLClientType.DeviceSetting, GetDeviceSettingClient(i_IPAddress, i_SSL));
            m_ClientMapper.Add(KMWSDLClientType.DeviceStatus, GetDeviceStatusClient(i_IPAddress, i_SSL));

            return m_ClientMapper;


        }

        private CustomBinding CreateCustomBinding(bool i_IsSSL)
        {
            CustomBinding binding = null;

            // Encoding Element
            TextMessageEncodingBindingElement encodingElement = new TextMessageEncodingBindingElement();
            // Messages are SOAP 1.2 with August 2004 WS-Addressing headers, written as UTF-8 text.
            encodingElement.MessageVersion = MessageVersion.Soap12WSAddressingAugust2004;
            encodingElement.WriteEncoding = Encoding.UTF8;

            // Every reader quota is raised to int.MaxValue, so long strings, deep nesting or large
            // arrays in a response are not rejected by the default WCF limits.
            encodingElement.MaxReadPoolSize = int.MaxValue;
            encodingElement.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            encodingElement.ReaderQuotas.MaxDepth = int.MaxValue;
            encodingElement.ReaderQuotas.MaxArrayLength = int.MaxValue;
            encodingElement.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            encodingElement.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

            if (i_IsSSL)
            {
                // SSLの場合
                HttpsTransportBindingElement httpsTransport = new HttpsTransportBindingElement();
                httpsTransport.TransferMode = TransferMode.Buffered;
                // Requests go straight to the device instead of through the system's default
                // proxy.
                httpsTransport.UseDefaultWebProxy = false;               
                // In buffered mode WCF requires MaxBufferSize to equal MaxReceivedMessageSize,
                // which is why both are set to int.MaxValue together.
                httpsTransport.MaxReceivedMessageSize = int.MaxValue;
                httpsTransport.MaxBufferSize = int.MaxValue;

                // The encoding element comes first because a CustomBinding needs its transport
                // element last.
                binding = new CustomBinding(new BindingElement[] { encodingElement, httpsTransport });
            }
            else
            {
                HttpTransportBindingElement httpTransport = new HttpTransportBindingElement();
                httpTransport.TransferMode = TransferMode.Buffered;
                httpTransport.UseDefaultWebProxy = false;
                httpTransport.MaxReceivedMessageSize = int.MaxValue;
                httpTransport.MaxBufferSize = int.MaxValue;

                binding = new CustomBinding(new BindingElement[] { encodingElement, httpTransport });
            }

            // Each client built from this binding gets a 25-second send timeout, surfacing as a
            // TimeoutException from the call, and a 15-second receive timeout.
            binding.SendTimeout = new TimeSpan(0, 0, 25);
            binding.ReceiveTimeout = new TimeSpan(0, 0, 15);

            return binding;
        }

        private AuthenticationAuthorization.authentication_authorizationClient GetAuthorizationClient(string i_IPAddress, bool i_SSL)
        {
            AuthenticationAuthorization.authentication_authorizationClient client;

            // The URL is scheme, host and port from GetPrefix followed by the service path; the
            // other Get methods differ only in path and client class.
            string url = GetPrefix(i_IPAddress, i_SSL) + "/ws/km-wsdl/security/authentication_authorization";
            client = new AuthenticationAuthorization.authentication_authorizationClient(CreateCustomBinding(i_SSL), new EndpointAddress(url));

            return client;
        }

        /// <summary>
        ///  ※〔参照〕KATANA for KM-WSDL_Reference(Japanese)_JA_ver005 72～77ページ
        /// 　 アカウント管理服
        /// </summary>
        private AccountManagement.account_managementClient GetAccountManagementClient(string i_IPAddress, bool i_SSL)
        {
            AccountManagement.account_managementClient client;

            string url = GetPrefix(i_IPAddress, i_SSL) + "/ws/km-wsdl/setting/account_management";
            client = new AccountManagement.account_managementClient(CreateCustomBinding(i_SSL), new EndpointAddress(url));

            return client;
        }

        private DeviceStatus.NoEvent.device_statusClient GetDeviceStatusClient(string i_IPAddress, bool i_SSL)
        {
            DeviceStatus.NoEvent.device_statusClient client;

            string url = GetPrefix(i_IPAddress, i_SSL) + "/ws/km-wsdl/status/device_status";
            client = new DeviceStatus.NoEvent.device_statusClient(CreateCustomBinding(i_SSL), new EndpointAddress(url));

            return client;
        }

        private CounterInformation.counter_informationClient GetCounterInformationClient(string i_IPAddress, bool i_SSL)
        {
            CounterInformation.counter_informationClient client;

            string url = GetPrefix(i_IPAddress, i_SSL) + "/ws/km-wsdl/log/counter_information";
            client = new CounterInformation.counter_informationClient(CreateCustomBinding(i_SSL), new EndpointAddress(url));

            return client;
        }

        private DeviceSetting.device_settingClient GetDeviceSettingClient(string i_IPAddress, bool i_SSL)
        {
            DeviceSetting.device_settingClient client;

            string url = GetPrefix(i_IPAddress, i_SSL) + "/ws/km-wsdl/setting/device_setting";
            client = new DeviceSetting.device_settingClient(CreateCustomBinding(i_SSL), new EndpointAddress(url));

            return client;
        }

        private DeviceInformation.device_informationClient GetDeviceInformationClient(string i_IPAddress, bool i_SSL)
        {
            DeviceInformation.device_informationClient client;

            string url = GetPrefix(i_IPAddress, i_SSL) + "/ws/km-wsdl/information/device_information";
            client = new DeviceInformation.device_informationClient(CreateCustomBinding(i_SSL), new EndpointAddress(url));

            return client;
        }

        private AuthenticationAuthorizationSetting.authentication_authorization_settingClient GetAuthenticationAuthorizationSetting(string i_IPAddress, bool i_SSL)
        {
            AuthenticationAuthorizationSetting.authentication_authorization_settingClient client;

            string url = GetPrefix(i_IPAddress, i_SSL) + "/ws/km-wsdl/setting/authentication_authorization_setting";
            client = new AuthenticationAuthorizationSetting.authentication_authorization_settingClient(CreateCustomBinding(i_SSL), new EndpointAddress(url));

            return client;
        }

        /// <summary>
        /// http通信 or https通信を判断したうえでIPアドレスを解釈し、返す
        /// </summary>
        /// <param name="i_IPAddress"></param>
        /// <param name="i_SSL"></param>
        /// <returns></returns>
        private string GetPrefix(string i_IPAddress, bool i_SSL)
        {
            string url = GetSSLIP(i_IPAddress, i_SSL);

            IPAddress ip;
            if (IPAddress.TryParse(i_IPAddress, out ip) && ip.AddressFamily == AddressFamily.InterNetworkV6)
            {
                // IPv6 もしくは SSLIPv6
                url = GetSSLIP("[" + i_IPAddress + "]", i_SSL);
            }
            return url;
        }

        /// <summary>
        /// http通信 or https通信を判断したうえでIPアドレスのプレフィックスを返す
        /// </summary>
        /// <param name="i_IPAddress"></param>
        /// <param name="i_SSL"></param>
        /// <returns></returns>
        private string GetSSLIP(string i_IPAddress, bool i_SSL)
        {
            // The port comes from the IxmeRo.HttpPort app setting, or 9090 when the key is absent;
            // the value is not checked to be a number.
            string url = "http://" + i_IPAddress + ":" + (System.Configuration.ConfigurationManager.AppSettings["IxmeRo.HttpPort"] ?? "9090");

            // With SSL the http URL is discarded and rebuilt with the https scheme and the
            // IxmeRo.HttpsPort setting, which defaults to 9091.
            if (i_SSL)
            {
                url = "https://" + i_IPAddress + ":" + (System.Configuration.ConfigurationManager.AppSettings["IxmeRo.HttpsPort"] ?? "9091");
            }

            return url;
        }
    }
}
