/*
 * Keeps one WS-Eventing push subscription per device IP so that devices send log accumulation
 * notifications to this machine. A static dictionary maps each device IP to its subscription
 * identifier. The static constructor loads that dictionary from a JSON file in the data directory,
 * and Persist writes it back. Subscribe reads the callback address from the application
 * configuration and builds a client aimed at the device. It then either confirms the stored
 * subscription with GetStatus or sends a new Subscribe request, and closes the client afterwards.
 * Failures are logged or printed and reported as false rather than thrown.
 */
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Xml;
using log4net;
using Newtonsoft.Json;
using RKiss.WSEventing;


namespace Teldatra.Server.Device.DeviceLogInformation
{
    public class Subscriber
    {
        private readonly static ILog log = LogManager.GetLogger(typeof(Subscriber));
        public const string SUBSCRIPTIONTYPE = "JOBLOG";
        /// <summary>
        /// File name combined with the data directory. It is not readonly, so a change made after
        /// the type is first used affects Persist only, not the load.
        /// </summary>
        public static string PERSIST_IN_FILE = "LogInformationSubscriber.json";
        /// <summary>
        /// Maps device IP to an identifier of the form "urn:uuid:" plus a GUID. It is shared by all
        /// instances and threads. Entries are added by the load and by subscribeToLogInformation,
        /// and removed by ForceSubscribe and by a failed Subscribe. An empty value counts as no
        /// subscription.
        /// </summary>
        public static ConcurrentDictionary<string, string> Subscribed = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// Client channel pointed at one device. Inside Subscribe it is closed through
        /// CloseManager, and it is not closed anywhere else.
        /// </summary>
        SubscriptionManagerClient m_manager;
        string m_strIdentifier = string.Empty;
        private static object m_lock = new object();

        /// <summary>
        /// Runs once before the first use of the type. A missing file, malformed JSON or a file
        /// holding null makes the load throw, and the exception is caught and logged, leaving the
        /// dictionary empty.
        /// </summary>
        static Subscriber()
        {
            // reload the subscriptions persisted at the last stop
            try
            {
                foreach (var s in JsonConvert.DeserializeObject<ConcurrentDictionary<string, string>>(File.ReadAllText(Path.Combine(Privovio.Base.Configuration.Configuration.DataDirectory, PERSIST_IN_FILE))))
                    Subscribed.TryAdd(s.Key, s.Value);
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                    log.DebugFormat("PolicyManagerServer: Device Log Information Subscriber static constructor {0}", ex);
            }
        }

        /// <summary>Writes the subscriptions (at most the last 1000) to the data folder, for the next start.</summary>
        public static void Persist()
        {
            try
            {
                log.Debug("PolicyManagerServer: Device Log Information Subscriber static Persist called");
                // Skip(Max(0, Count - 1000)) keeps at most 1000 entries, in dictionary enumeration
                // order. With 1200 entries, 200 are skipped and 1000 are written; with 300, none
                // are skipped. The whole file is overwritten each time.
                File.WriteAllText(Path.Combine(Privovio.Base.Configuration.Configuration.DataDirectory, PERSIST_IN_FILE),
                    JsonConvert.SerializeObject(Subscribed.Skip(Math.Max(0, Subscribed.Count - 1000)).ToDictionary(s => s.Key, s => s.Value)));
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                    log.DebugFormat("PolicyManagerServer: Device Log Information Subscriber static Persist {0}", ex);
            }
        }

        string mDeviceIP = "";

        /// <summary>
        /// Takes the configured "LogInformationSubscriptionManager" endpoint and replaces only its
        /// host with deviceIP, keeping the scheme, port and path. It also picks up any identifier
        /// already stored for that IP.
        /// </summary>
        public Subscriber(string deviceIP)
        {
            m_manager = new SubscriptionManagerClient("LogInformationSubscriptionManager");
            m_manager.ChannelFactory.Endpoint.Address = GetEndpoint(m_manager.ChannelFactory.Endpoint.Address, deviceIP);
            //Devices are addressed by IP and present their own certificates; accept them for this channel only
            try
            {
                m_manager.ClientCredentials.ServiceCertificate.SslCertificateAuthentication = new X509ServiceCertificateAuthentication
                {
                    CertificateValidationMode = X509CertificateValidationMode.None,
                    RevocationMode = X509RevocationMode.NoCheck
                };
            }
            catch (NotImplementedException)
            {
                // Mono has no per-channel certificate check: there the device's certificate is checked as any other.
            }
            mDeviceIP = deviceIP;
            // When no key matches, FirstOrDefault yields a default pair whose Value is null, which
            // the IsNullOrEmpty check below treats as no subscription.
            var saved = Subscribed.Where(o => o.Key == deviceIP).FirstOrDefault();

            if (!string.IsNullOrEmpty(saved.Value))
                m_strIdentifier = saved.Value;
        }

        /// <summary>
        /// Removing the stored identifier first means the new Subscriber starts empty. It therefore
        /// skips the status check and always sends a fresh Subscribe request.
        /// </summary>
        public static bool ForceSubscribe(string deviceIP)
        {
            string temp;
            Subscribed.TryRemove(deviceIP, out temp);
            return Subscribe(deviceIP);
        }

        public static bool Subscribe(string deviceIP)
        {
            bool result = false;
            // Used only when the configuration has no matching client endpoint section.
            Uri oLocalCallbackAddress = new Uri("http://policymanager.server");
            try {
                    System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                    var configSectionGroup = config.GetSectionGroup("system.serviceModel");

                    if (configSectionGroup != null)
                    {
                        var section = configSectionGroup.Sections["client"];
                        if (section != null)
                        {
                            if (section is System.ServiceModel.Configuration.ClientSection)
                            {
                                var Client = (System.ServiceModel.Configuration.ClientSection)configSectionGroup.Sections["client"];
                                // First throws if no endpoint has this name and contract. The
                                // outer catch handles that, so the stored identifier is removed
                                // and Subscribe returns false.
                                oLocalCallbackAddress = Client.Endpoints.Cast<System.ServiceModel.Configuration.ChannelEndpointElement>().First(e => e.Name == "LogInformationCallback" && e.Contract == "Privovio.Kmwsdl.DeviceLogInformation.DeviceLogInformationContract.log_informationCallback").Address;
                            }
                        }
                    }

                    var subscriber = new Subscriber(deviceIP);
                    try
                    {
                        // The callback host is replaced with the local IP address, so the device
                        // pushes notifications to this machine.
                        result = subscriber.subscribeToLogInformation(GetEndpoint(new EndpointAddress(oLocalCallbackAddress), Privovio.Common.Utils.GetLocalIpAddress()));
                    }
                    finally
                    {
                        // The channel is closed even if the subscribe attempt throws.
                        subscriber.CloseManager();
                    }
                
                    return result;
            } catch (Exception) {
                if(log.IsDebugEnabled)
                    log.DebugFormat("PolicyManagerServer: Device Log Information Subscriber.Subscribe: deviceIP {0}, oLocalCallbackAddress {1}", deviceIP, oLocalCallbackAddress.ToString());


                string temp;
                Subscribed.TryRemove(deviceIP, out temp);
            }
            return result;
        }

        /// <summary>
        /// DeviceLogInformation Subscribe Method 
        /// </summary>
        /// <param name="i_EndPoint">The endPoint.</param>
        public bool subscribeToLogInformation(EndpointAddress i_EndPoint)
        {
            bool bSubscriptionstatus = false;
            try
            {
                try
                {
                    if (!string.IsNullOrEmpty(m_strIdentifier))
                    {
                        var status = getStatus();
                        if (status) return true;
                    }
                }
                catch (Exception receivedException)
                {
                    if (log.IsDebugEnabled)
                    {
                        log.Debug("Alphard2.JobLog:", receivedException);
                    }
                }

                // Form Subscribe Request 
                SubscribeRequest SubscribeRequest = new SubscribeRequest();
                string strIdentifier = string.Empty;
                if (string.IsNullOrEmpty(m_strIdentifier))
                {
                    strIdentifier = "urn:uuid:" + Guid.NewGuid().ToString();
                }
                else
                {
                    strIdentifier = m_strIdentifier;
                }
                SubscribeRequest.Delivery.DeliveryMode = "http://schemas.xmlsoap.org/ws/2004/08/eventing/DeliveryModes/Push";
                // NotifyTo and EndTo both point at the local callback address.
                SubscribeRequest.Delivery.NotifyTo = i_EndPoint;
                if (log.IsDebugEnabled)
                {
                    log.DebugFormat("Alphard2.JobLog NotifyTo = {0}", i_EndPoint.Uri.AbsoluteUri);
                }
                SubscribeRequest.EndTo = i_EndPoint;

                //Description of the structure of FilterDialect
                //http://schemas.xmlsoap.org/ws/2006/02/devprof/Action

                XmlNamespaceManager namespaces = new XmlNamespaceManager(new XmlDocument().NameTable);
                namespaces.AddNamespace("ab",
                    "http://schemas.xmlsoap.org/ws/2006/02/devprof/Action");

                SubscribeRequest.FilterDialect =
                    "http://schemas.xmlsoap.org/ws/2006/02/devprof/Action";

                SubscribeRequest.Filter =
                    "http://www.cydalio.com/ws/km-wsdl/log/log_information/log_accumulation";

                SubscribeRequest.MessageId = "urn:uuid:" + Guid.NewGuid().ToString();
                Util.ShowMe(SubscribeRequest);
                // Call 'Subscribe' method of SubscriptionManager to get the Subscription Manager Identifier 
                SubscribeResponse SubscribeResponse =
                    m_manager.Subscribe(SubscribeRequest);
                Util.ShowMe(SubscribeResponse);

                // Fetch the identifier 
                Identifier strResponseIdentifier =
                    SubscribeResponse.SubscriptionManager.Identifier;
                // The response identifier replaces the current one only when it is present and
                // differs. Otherwise the current value is kept, which may be empty.
                if (((strResponseIdentifier != null)
                    && (strResponseIdentifier.Value != null))
                    && !strResponseIdentifier.Value.ToString().Equals(m_strIdentifier))
                {
                    m_strIdentifier = strResponseIdentifier.Value.ToString();
                }
                // Updates only the in-memory dictionary. The file changes only when Persist is
                // called.
                Subscribed.AddOrUpdate(mDeviceIP, m_strIdentifier, (k, v) => m_strIdentifier);
                bSubscriptionstatus = true;
            }
            catch (FaultException<SupportedDialect> FaultException)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.JobLog - Subscriber", FaultException);
                }
            }
            catch (FaultException<SupportedDeliveryMode> FaultException)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.JobLog - Subscriber", FaultException);
                }
            }
            catch (FaultException FaultException)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.JobLog - Subscriber", FaultException);
                }
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.JobLog - Subscriber", ex);
                }
            }
            return bSubscriptionstatus;
        }

        /// <summary>
        /// Alphard2 Get Status Method 
        /// </summary>

        public bool getStatus()
        {
            bool status = false;
            try
            {
                GetStatusResponse GetStatusResponse = new GetStatusResponse();
                // Substring(9) strips the nine-character "urn:uuid:" prefix, and the rest must
                // parse as a GUID. An identifier in any other form throws FormatException, which
                // is caught below.
                UniqueId id = new UniqueId(new Guid(m_strIdentifier.Substring(9)));
                GetStatusRequest GetStatusRequest = new GetStatusRequest(new Identifier(id));

                m_manager.GetStatus(GetStatusRequest);
                status = true;
            }
            catch (FaultException<SupportedDialect> FaultException)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.LogStatus:", FaultException);
                }
            }
            catch (FaultException<SupportedDeliveryMode> FaultException)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.LogStatus:", FaultException);
                }
            }
            catch (FaultException FaultException)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.LogStatus:", FaultException);
                }
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.LogStatus:", ex);
                }
            }
            return status;
        }

        ///<Summary>
        /// Unsubscribe  Alphard Method 
        /// </summary>
        public bool unsubscribe()
        {
            bool bUnsubscriptionstatus = false;

            try
            {
                string strIdentifier;
                // With no known identifier, a newly generated one is stored and sent instead.
                if (string.IsNullOrEmpty(m_strIdentifier))
                {
                    strIdentifier = "urn:uuid:" + Guid.NewGuid().ToString();
                    AddressHeader.CreateAddressHeader("wse:Identifier", "", strIdentifier);
                    m_strIdentifier = strIdentifier;
                }

                UnsubscribeRequest UnsubReq = new UnsubscribeRequest(new Identifier(m_strIdentifier));
                
                m_manager.Unsubscribe(UnsubReq);
                bUnsubscriptionstatus = true;
            }
            catch (FaultException<SupportedDialect> fe1)
            {
                Console.WriteLine(fe1);
            }
            catch (FaultException<SupportedDeliveryMode> fe2)
            {
                Console.WriteLine(fe2);
            }
            catch (FaultException fe3)
            {
                Console.WriteLine(fe3);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            return bUnsubscriptionstatus;
        }

        /// <summary>
        /// Close can throw, for example on a faulted channel. Abort then releases the channel
        /// without throwing.
        /// </summary>
        private void CloseManager()
        {
            try
            {
                m_manager.Close();
            }
            catch (Exception)
            {
                m_manager.Abort();
            }
        }

        private static EndpointAddress GetEndpoint(EndpointAddress endpointAddress, string host, int port = -1)
        {
            if (endpointAddress == null)
                return null;

            var builder = new UriBuilder(endpointAddress.Uri);
            var changed = false;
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
            return changed ? new EndpointAddress(builder.Uri) : endpointAddress;
        }
    }
}
