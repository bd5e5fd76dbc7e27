/*
 * Keeps one WS-Eventing job-status subscription per device IP by talking to each device's
 * subscription manager over WCF. Subscribe and ForceSubscribe are the entry points: they work out
 * the callback address, build a Subscriber whose manager endpoint points at the device, and call
 * subscribeToJobStatusInformation, which reuses a stored identifier while getStatus still succeeds
 * and otherwise sends a new Subscribe request. The static Subscribed map from device IP to
 * identifier is shared by all instances and threads. The static constructor fills it from a JSON
 * file in the data directory, and Persist writes it back.
 */
using System;
using System.ServiceModel;
using System.Net;
using log4net;
using System.IO;
using System.Configuration;
using System.Xml;
using RKiss.WSEventing;
using System.Net.Sockets;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Privovio.Base.Configuration;
using Newtonsoft.Json;
using Privovio.Common;
using System.ServiceModel.Configuration;
using System.ServiceModel.Security;
using System.Security.Cryptography.X509Certificates;

namespace Teldatra.Server.Device.JobManagement
{
    public class Subscriber
    {

        public const string SUBSCRIPTIONTYPE = "JOB";
        /// <summary>
        /// File name, relative to the configured data directory, that the static constructor reads
        /// and Persist writes.
        /// </summary>
        public static string PERSIST_IN_FILE = "JobStatusSubscriber.json";
        private static readonly ILog log = LogManager.GetLogger(typeof(Subscriber));

        // to avoid duplication subscription
        public static ConcurrentDictionary<string, string> Subscribed = new ConcurrentDictionary<string, string>();
        private string mDeviceIP = "";
        SubscriptionManagerClient m_manager;
        /// <summary>
        /// Identifier of this device's subscription, taken from Subscribed at construction and
        /// replaced by the one the device returns. Empty means none is known yet.
        /// </summary>
        string m_strIdentifier = string.Empty;
        static object m_lock = new object();

        /// <summary>
        /// Runs once, before the class is first used. A missing, unreadable or malformed file is
        /// only logged at debug level and leaves Subscribed empty, so every device will then be
        /// subscribed anew.
        /// </summary>
        static Subscriber()
        {
            // Reload json file upon starting with data partially.
            if (Subscribed.Count < 1)
            {
                try
                {
                    string data = File.ReadAllText(Path.Combine(Privovio.Base.Configuration.Configuration.DataDirectory, PERSIST_IN_FILE));
                    JObject jobject = JObject.Parse(data);
                    ConcurrentDictionary<string, string> subscribed_from_file = new ConcurrentDictionary<string, string>();
                    if (jobject.Count > 0)
                    {
                        foreach (KeyValuePair<string, JToken> entry in jobject)
                        {
                            // Each JSON property becomes one entry, with its value kept as the
                            // token's string form. If the key is already present, the update
                            // delegate returns the existing value, so the first value read wins.
                            Subscribed.AddOrUpdate(entry.Key, entry.Value.ToString(), (k, v) => v);
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (log.IsDebugEnabled)
                    {
                        log.DebugFormat("SpoolerServer: Job Management Subscriber static constructor {0}", ex.ToString());
                    }
                }
            }

        }//static Subscriber()


        /// <summary>
        /// Writes Subscribed as a flat JSON object, the same shape the static constructor reads
        /// back. Any I/O or serialization error is logged at debug level and not rethrown.
        /// </summary>
        public static void Persist()
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.DebugFormat("SpoolerServer: Job Management Subscriber static Persist {0}", "called");
                }
                int count_max = 1000;
                string PERSIST_IN_FILE_PATH = Path.Combine(Privovio.Base.Configuration.Configuration.DataDirectory, PERSIST_IN_FILE);
                ConcurrentDictionary<string, string> subscribed_shadow = new ConcurrentDictionary<string, string>();
                // Caps the file at 1000 entries. With 1200 entries, for example, the loop copies
                // indices 200 to 1199, which are the last 1000 entries in the dictionary's current
                // enumeration order.
                if (Subscribed.Count > count_max)
                {
                    for (int i = Subscribed.Count - count_max; i < Subscribed.Count; i++)
                    {
                        // ElementAt enumerates the dictionary again on each call, and Count is
                        // read again on each pass, so entries added or removed by other threads
                        // meanwhile can shift which entries are copied.
                        subscribed_shadow.AddOrUpdate(Subscribed.ElementAt(i).Key, Subscribed.ElementAt(i).Value, (k, v) => v);
                    }
                    File.WriteAllText(PERSIST_IN_FILE_PATH, JsonConvert.SerializeObject(subscribed_shadow));
                }
                else
                {
                    File.WriteAllText(PERSIST_IN_FILE_PATH, JsonConvert.SerializeObject(Subscribed));
                }
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.DebugFormat("SpoolerServer: Job Management Subscriber static Persist {0}", ex.ToString());
                }
            }

        }//public static void Persist()


        /// <summary>
        /// Builds a manager client from the named client endpoint in configuration. Only the host
        /// is replaced by the device IP; the scheme, port and path come from configuration.
        /// </summary>
        public Subscriber(string deviceIP)
        {

            m_manager = new SubscriptionManagerClient("JobManagementSubscriptionManager");

            // GetEndpoint is called with port -1 here, so the configured port is kept.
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
            this.mDeviceIP = deviceIP;

            // check if already subscribed
            var req = Subscribed
                .Where(o => o.Key == deviceIP)
                .FirstOrDefault();
            // FirstOrDefault on a KeyValuePair yields a pair with a null Value when the device is
            // absent, which this check treats the same as an empty identifier.
            if (!string.IsNullOrEmpty(req.Value))
            {
                // already subscribed
                m_strIdentifier = req.Value;
            }
            else
            {
                m_strIdentifier = string.Empty;
            }
        }

        /// <summary>
        /// Dropping the stored identifier first means the new Subscriber starts with an empty
        /// identifier. subscribeToJobStatusInformation then skips the getStatus check and sends a
        /// request under a fresh urn:uuid.
        /// </summary>
        public static bool ForceSubscribe(string deviceIP)
        {
            // just to get rid of subscription ID
            // to make a new one

            // remove
            string strV;
            Subscribed.TryRemove(deviceIP, out strV);
            return Subscribe(deviceIP);
        }


        /// <summary>
        /// Returns true only when subscribeToJobStatusInformation reports success. Any exception
        /// from the steps here is caught, and the device's stored identifier is then removed, so
        /// the next attempt does not reuse it.
        /// </summary>
        public static bool Subscribe(string deviceIP)
        {

            bool result = false;

            // Fallback callback address, used when the configuration has no system.serviceModel
            // client section.
            System.Uri oLocalCallbackAddress = new System.Uri("http://spooler.server");

            try
            {
                // Open the configuration file and retrieve 
                // the client section.
                System.Configuration.Configuration config =
                   System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                ConfigurationSectionGroup cssg = config.GetSectionGroup("system.serviceModel");
                if (cssg != null)
                {
                    ConfigurationSection csection = cssg.Sections["client"];
                    if (csection != null)
                    {
                        if (csection is ClientSection)
                        {
                            ClientSection cs = (ClientSection)cssg.Sections["client"];
                            // First throws when no endpoint has this name and contract. The outer
                            // catch turns that into a false result.
                            oLocalCallbackAddress = cs.Endpoints.Cast<ChannelEndpointElement>().First(e => e.Name == "JobManagementCallback" && e.Contract == "Privovio.Kmwsdl.JobManagement.JobManagementContract.job_managementCallback").Address;

                        }
                    }
                }
                // get local address; doesn guarantee, always the right one
                string local = Privovio.Common.Utils.GetLocalIpAddress();

                // we can check local address according to deviceIP
                #region Get local side IPAddress
                try
                {
                    // Connecting a UDP socket sends no datagram but makes the OS choose the local
                    // interface that routes to the device. Its local address then replaces the
                    // general guess above as the host devices are told to notify. Port 1 is only
                    // needed to complete the connect. On any failure the earlier guess is kept.
                    UdpClient udpClient = new UdpClient(deviceIP, 1);
                    IPAddress localIP = ((IPEndPoint)udpClient.Client.LocalEndPoint).Address;
                    local = localIP.ToString();
                    udpClient.Close();
                }
                catch (Exception ex)
                {
                }
                #endregion

                Subscriber subscriber = new Subscriber(deviceIP);
                bool bResult;
                try
                {
                    // The configured callback address keeps its scheme, port and path, and only
                    // its host becomes the local IP chosen above.
                    bResult = subscriber.subscribeToJobStatusInformation(GetEndpoint(new EndpointAddress(oLocalCallbackAddress), local, -1));
                }
                finally
                {
                    try
                    {
                        // The manager is closed whether or not the subscribe succeeded. Abort is
                        // the fallback because Close can throw on a faulted channel.
                        subscriber.m_manager.Close();
                    }
                    catch (Exception)
                    {
                        subscriber.m_manager.Abort();
                    }
                }
                return bResult;
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.DebugFormat("SpoolerServer: Job Management Subscriber.Subscribe: deviceIP {0}, oLocalCallbackAddress {1}", deviceIP, oLocalCallbackAddress.ToString());
                }
                string sV;
                Subscribed.TryRemove(deviceIP, out sV);
            }
            return result;
        }
        /// <summary>
        /// Returns true when the stored subscription still answers getStatus, or when the device
        /// accepts a new Subscribe. Faults and other exceptions are logged at debug level and give
        /// false. On success the identifier is recorded in Subscribed under this device's IP.
        /// </summary>
        public bool subscribeToJobStatusInformation(EndpointAddress i_EndPoint)
        {
            bool rValue = false;

            try
            {

                // An exception while checking the existing subscription is only logged, so control
                // falls through to sending a new Subscribe request.
                try
                {

                    // check if already subscribed
                    if (!string.IsNullOrEmpty(m_strIdentifier))
                    {

                        // get status to see if existing subscription is still valid
                        bool bResult = getStatus();

                        // subscribed already
                        if (bResult)
                        {
                            if (log.IsDebugEnabled)
                            {
                                log.DebugFormat("Subscriber.subscribeToJobStatusInformation suscribed already: {0}", this.mDeviceIP);
                            }
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (log.IsDebugEnabled)
                    {
                        log.Debug("Alphard2.JobStatus subscribeToJobStatusInformation:", ex);
                    }
                }

                SubscribeRequest subscribeRequest = new SubscribeRequest();

                string strIdentifier = string.Empty;
                if (string.IsNullOrEmpty(m_strIdentifier))
                {
                    // create new one
                    strIdentifier = "urn:uuid:" + Guid.NewGuid().ToString();
                }
                else
                {
                    // rewrite existing
                    strIdentifier = m_strIdentifier;
                }

                // delivery
                subscribeRequest.Delivery.DeliveryMode = "http://schemas.xmlsoap.org/ws/2004/08/eventing/DeliveryModes/Push";
                // NotifyTo and EndTo are both the local callback endpoint, so both event
                // notifications and subscription-end messages reach the same listener.
                subscribeRequest.Delivery.NotifyTo = i_EndPoint;
                if (log.IsDebugEnabled)
                {
                    log.DebugFormat("Alphard2.Status subscribeToJobStatusInformation NotifyTo = {0}", i_EndPoint.Uri.AbsoluteUri);
                }

                // EndTo if set then, Identifier header is included by spooler server
                subscribeRequest.EndTo = i_EndPoint;

                XmlDocument doc = new XmlDocument();
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("ab", "http://schemas.xmlsoap.org/ws/2006/02/devprof/Action");
                subscribeRequest.FilterDialect
                    = "http://schemas.xmlsoap.org/ws/2006/02/devprof/Action";

                // With the Action dialect, the filter is the action URI of job status information
                // messages, so only those events are requested.
                subscribeRequest.Filter
                    = "http://www.cydalio.com/ws/km-wsdl/job/job_management/job_status_information";

                // Every request gets a new message ID, including those sent with a reused
                // identifier.
                subscribeRequest.MessageId = "urn:uuid:" + Guid.NewGuid().ToString();

                // debug only
                Util.ShowMe(subscribeRequest);

                // m_manager is SubscriptionManagerClient
                SubscribeResponse subscribeResponse = m_manager.Subscribe(subscribeRequest);
                // debug only
                Util.ShowMe(subscribeResponse);

                // get subscription manager 
                Identifier responseIdentifier = subscribeResponse.SubscriptionManager.Identifier;
                // The identifier the device returns replaces the stored one. If it returns none,
                // m_strIdentifier stays as it was, possibly empty.
                if (responseIdentifier != null && responseIdentifier.Value != null && !responseIdentifier.Value.ToString().Equals(m_strIdentifier))
                {
                    m_strIdentifier = responseIdentifier.Value.ToString();
                }

                // store subscription on local public object for future, which won't be sent with request
                Subscriber.Subscribed.AddOrUpdate(mDeviceIP, m_strIdentifier, (k, v) => m_strIdentifier);

                rValue = true;
            }
            catch (System.ServiceModel.FaultException<SupportedDialect> sfe)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.JobStatus subscribeToJobStatusInformation:", sfe);
                }
            }
            catch (System.ServiceModel.FaultException<SupportedDeliveryMode> sfdme)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.JobStatus subscribeToJobStatusInformation:", sfdme);
                }
            }
            catch (System.ServiceModel.FaultException fe)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.JobStatus subscribeToJobStatusInformation:", fe);
                }
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.JobStatus:", ex);
                }
            }

            return rValue;
        }//public bool subscribeToJobStatusInformation(EndpointAddress i_EndPoint)

        /// <summary>
        /// Treats the subscription as valid when the GetStatus call returns without throwing. The
        /// response content is not examined.
        /// </summary>
        public bool getStatus()
        {

            bool rValue = false;

            try
            {

                GetStatusResponse getStatusResponse = new GetStatusResponse();
                // Substring(9) removes the nine-character "urn:uuid:" prefix, so
                // "urn:uuid:0f8fad5b-d9cb-469f-a165-70867728950e" yields the bare GUID. An
                // identifier in any other form throws, and the catches below turn that into false,
                // which leads the caller to subscribe again.
                UniqueId uid = new UniqueId(new Guid(m_strIdentifier.Substring(9)));
                Identifier identifier = new Identifier(uid);
                GetStatusRequest getStatusRequest = new GetStatusRequest(identifier);
                getStatusResponse = m_manager.GetStatus(getStatusRequest);

                rValue = true;
            }
            catch (System.ServiceModel.FaultException<SupportedDialect> sfe)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.JobStatus getStatus:", sfe);
                }
            }
            catch (System.ServiceModel.FaultException<SupportedDeliveryMode> sfdme)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.JobStatus getStatus:", sfdme);
                }
            }
            catch (System.ServiceModel.FaultException fe)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.JobStatus getStatus:", fe);
                }
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.JobStatus getStatus:", ex);
                }
            }

            return rValue;
        }//getStatus
        /// <summary>
        /// Sends an Unsubscribe for this instance's identifier and returns true when the call does
        /// not throw. Subscribed is not changed here.
        /// </summary>
        public bool unsubscribe()
        {

            bool rValue = false;
            try
            {
                // With no stored identifier, a new urn:uuid is made and kept, so the request
                // always carries some identifier.
                if (string.IsNullOrEmpty(m_strIdentifier))
                {
                    string strIdentifier = "urn:uuid:" + Guid.NewGuid().ToString();
                    System.ServiceModel.Channels.AddressHeader header
                        = System.ServiceModel.Channels.AddressHeader.CreateAddressHeader("wse:Identifier", "", strIdentifier);
                    m_strIdentifier = strIdentifier;
                }

                UnsubscribeRequest unsubscribeRequest = new UnsubscribeRequest(new Identifier(m_strIdentifier));

                m_manager.Unsubscribe(unsubscribeRequest);

                rValue = true;
            }
            catch (System.ServiceModel.FaultException<SupportedDialect> sfe)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.Status - unsubscribe", sfe);
                }
            }
            catch (System.ServiceModel.FaultException<SupportedDeliveryMode> sfdme)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.Status - unsubscribe", sfdme);
                }
            }
            catch (System.ServiceModel.FaultException fe)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.Status - unsubscribe", fe);
                }
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.Status - unsubscribe", ex);
                }
            }

            return rValue;
        }//UnsubscribeRequest unsubscribe()

        #region Util
        static EndpointAddress GetEndpoint(EndpointAddress endpointAddress, string host, int port = -1)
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
            if (port > 0)
            {
                uriBuilder.Port = port;
                changed = true;
            }
            if (changed)
            {
                return new EndpointAddress(uriBuilder.Uri);
            }
            else
            {
                return endpointAddress;
            }
        }//GetEndpoint

        #endregion

    }//public class Subscriber

}
