/*
 * Answers WS-Discovery probes received over UDP for one configured service type. The ListenUri and
 * ServiceName setters build a regex from a Types element template. OnReceivedCallback runs as a
 * receive completion: it decodes each datagram, tests it against that regex, takes the probe's
 * MessageID and replies to the sender with a ProbeMatches envelope that points to ResponseUri. All
 * three properties must be set before probes arrive, because the callback only reads the fields
 * they fill.
 */
using Privovio.Common.UdpHelper;
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace Teldatra.Server.Services.PolicyManagerDiscoveryService
{
    public class DiscoveryService
    {
        private string m_ListenUri;
        private string m_ResponseUri;
        private string m_ServiceName;
        private string m_request_discovery_msg;
        private string m_FullComputerName;
        /// <summary>
        /// Template for the probe's Types element, where {0} is the type's namespace and {1} its
        /// local name. The formatted text is later used as a regex pattern rather than compared
        /// literally.
        /// </summary>
        private static string m_request_discovery = "<d:Types xmlns:d=\"http://docs.oasis-open.org/ws-dd/ns/discovery/2009/01\" xmlns:dp0=\"{0}\">dp0:{1}</d:Types>";
        /// <summary>
        /// Reply template: {0} becomes the probe's MessageID (RelatesTo), {1} a fresh message ID,
        /// {2} the endpoint address (also used for XAddrs), {3} the type namespace and {4} the type
        /// name.
        /// </summary>
        private static string m_response_discovery = "<s:Envelope xmlns:s=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:a=\"http://www.w3.org/2005/08/addressing\"><s:Header><a:Action s:mustUnderstand=\"1\">http://docs.oasis-open.org/ws-dd/ns/discovery/2009/01/ProbeMatches</a:Action><h:AppSequence InstanceId=\"1373304230\" MessageNumber=\"23\" xmlns:h=\"http://docs.oasis-open.org/ws-dd/ns/discovery/2009/01\"/><a:RelatesTo>urn:uuid:{0}</a:RelatesTo><a:MessageID>urn:uuid:{1}</a:MessageID></s:Header><s:Body><ProbeMatches xmlns=\"http://docs.oasis-open.org/ws-dd/ns/discovery/2009/01\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"><ProbeMatch><a:EndpointReference><a:Address>{2}</a:Address></a:EndpointReference><d:Types xmlns:d=\"http://docs.oasis-open.org/ws-dd/ns/discovery/2009/01\" xmlns:dp0=\"{3}\">dp0:{4}</d:Types><XAddrs>{2}</XAddrs><MetadataVersion>0</MetadataVersion></ProbeMatch></ProbeMatches></s:Body></s:Envelope>";
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(DiscoveryService));

        public DiscoveryService()
        {
            m_FullComputerName = Dns.GetHostEntry("localhost").HostName.ToLower();
        }

        public string ListenUri
        {
            get { return m_ListenUri; }
            set { 
                m_ListenUri = value;
                Match m = Regex.Match(m_ListenUri, "http:/(/.*?)*/(.*)$");
                if (m.Success == true)
                {
                    string service_name = string.Empty;
                    // An explicit ServiceName takes precedence over the segment taken from the
                    // URI.
                    if (!string.IsNullOrWhiteSpace(m_ServiceName))
                    {
                        service_name = m_ServiceName;
                    }
                    else
                    {
                        service_name = m.Groups[2].Value;
                    }
                    m_request_discovery_msg = string.Format(m_request_discovery, m_ListenUri, service_name);
                }
            }
        }

        public string ResponseUri
        {
            get { return m_ResponseUri; }
            set { m_ResponseUri = value; }
        }

        public string ServiceName
        {
            get { return m_ServiceName; }
            set { m_ServiceName = value;
                // A blank name keeps the pattern built earlier. A non-blank name rebuilds it with
                // whatever ListenUri holds now, so ListenUri should already be set.
                if (!string.IsNullOrWhiteSpace(m_ServiceName))
                {
                    m_request_discovery_msg = string.Format(m_request_discovery, m_ListenUri, m_ServiceName);
                }
            }
        }

        
        public void OnReceivedCallback(IAsyncResult ar)
        {
            try
            {
                StateObject state = (StateObject)ar.AsyncState;
                Socket s = state.workSocket;
                // Placeholder any-address endpoint; EndReceiveFrom replaces it with the sender's
                // address and port.
                IPEndPoint ep = new IPEndPoint(state.ipAddressAny, 0);
                EndPoint epl = ep;
                int iRx = s.EndReceiveFrom(ar, ref epl);

                if (iRx > 0)
                {
                    string probe_message = Encoding.ASCII.GetString(state.buffer, 0, iRx);
                    // Surrounding whitespace and NUL characters are removed before matching, so
                    // padding in the buffer does not affect the pattern match or the logged text.
                    probe_message = probe_message.Trim().Replace("\0", string.Empty);
                    // Datagrams that do not name the configured type are dropped without a reply.
                    Match m = Regex.Match(probe_message, m_request_discovery_msg, RegexOptions.IgnoreCase);
                    if (m.Success == true)
                    {
                        if (log.IsDebugEnabled)
                        {
                            log.Debug("RX: " + probe_message);
                            log.Debug("Service Match");
                        }
                        // Probes without a urn:uuid MessageID get no reply, since RelatesTo needs
                        // that value.
                        Match messageMatch = Regex.Match(probe_message, @"<a:MessageID>urn:uuid:([A-Za-z0-9\-]+)</a:MessageID>", RegexOptions.IgnoreCase);
                        if (messageMatch.Success == true)
                        {
                            string inResponseTo = messageMatch.Groups[1].Value;
                            // The type name in the reply is always ServiceName, even when the
                            // pattern was built from the URI segment.
                            string response = string.Format(m_response_discovery, inResponseTo, Guid.NewGuid().ToString(), m_ResponseUri, m_ListenUri, m_ServiceName);

                            string endp_ipaddress = (epl as IPEndPoint).Address.ToString();
                            int endp_port = (epl as IPEndPoint).Port;
                            if (log.IsDebugEnabled)
                            {
                                log.Debug(endp_ipaddress);
                                log.Debug(endp_port);
                            }

                            // The reply goes unicast to the sender's address and port, not to the
                            // multicast group.
                            Privovio.Common.UdpHelper.UdpClient client = new Privovio.Common.UdpHelper.UdpClient(endp_ipaddress, endp_port);
                            client.Send(response);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a send error, drops this probe and is logged only at debug
                // level.
                if (log.IsDebugEnabled)
                {
                    log.Debug(ex);
                }
            }
        }
    }
}
