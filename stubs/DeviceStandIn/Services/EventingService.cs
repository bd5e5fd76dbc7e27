// Stand-in for the printer: its WS-Eventing (2004/08) event source — Subscribe, GetStatus, Renew and Unsubscribe at any
// .../eventing URL, subscriptions kept in the device state (in memory), and Notify, which pushes an event to the subscribers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace DeviceStandIn.Services
{
    public class EventingService : SoapService
    {
        public const string Namespace = "http://schemas.xmlsoap.org/ws/2004/08/eventing";
        public const string PushMode = Namespace + "/DeliveryModes/Push";
        public const string ActionDialect = "http://schemas.xmlsoap.org/ws/2006/02/devprof/Action";
        private const string Addressing = "http://schemas.xmlsoap.org/ws/2004/08/addressing";
        private static readonly XNamespace Wse = Namespace;
        private static readonly XNamespace Wsa = Addressing;

        /// <summary>The events this device sends (job status of job_management, log accumulation of log_information).</summary>
        public static readonly string[] EventActions =
        {
            "http://www.cydalio.com/ws/km-wsdl/job/job_management/job_status_information",
            "http://www.cydalio.com/ws/km-wsdl/log/log_information/log_accumulation"
        };

        /// <summary>How long a subscription lasts when the subscriber asks for no expiry.</summary>
        public static TimeSpan DefaultLifetime = TimeSpan.FromHours(1);

        public override string Name { get { return "eventing"; } }

        // subscribers (the server) send no device user token
        protected override bool NeedsToken { get { return false; } }

        public EventingService()
        {
            OnElement("Subscribe", Subscribe);
            OnElement("GetStatus", r => new XElement(Wse + "GetStatusResponse", new XElement(Wse + "Expires", Expires(Find(r)))));
            OnElement("Renew", Renew);
            OnElement("Unsubscribe", r => { Find(r).Remove(); return new XElement(Wse + "UnsubscribeResponse"); });
        }

        private static XElement Subscribe(SoapRequest request)
        {
            var delivery = request.Body.Element(Wse + "Delivery");
            var mode = delivery == null ? null : (string)delivery.Attribute("Mode");
            if (mode != null && mode != PushMode)
            {
                throw new SoapFaultException("DeliveryModeRequestedUnavailable", "only " + PushMode);
            }
            var notifyTo = delivery == null ? null : delivery.Element(Wse + "NotifyTo");
            if (notifyTo == null || notifyTo.Element(Wsa + "Address") == null)
            {
                throw new SoapFaultException("InvalidMessage", "no NotifyTo address");
            }
            var filter = request.Body.Element(Wse + "Filter");
            // A Filter without a Dialect attribute is read here as a space-separated list of
            // action URIs, as if it named ActionDialect. WS-Eventing takes a missing Dialect to
            // mean XPath 1.0.
            var dialect = filter == null ? null : (string)filter.Attribute("Dialect");
            if (dialect != null && dialect != ActionDialect)
            {
                throw new SoapFaultException("FilteringRequestedUnavailable", "only the filter dialect " + ActionDialect);
            }
            var actions = filter == null ? EventActions : filter.Value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (actions.Length == 0 || actions.Any(a => !EventActions.Contains(a)))
            {
                throw new SoapFaultException("EventSourceUnableToProcess", "no such event: " + string.Join(" ", actions));
            }

            var id = "urn:uuid:" + Guid.NewGuid();
            var subscription = new XElement("subscription",
                new XAttribute("id", id),
                new XAttribute("notify_to", notifyTo.Element(Wsa + "Address").Value.Trim()),
                new XAttribute("filter", string.Join(" ", actions)),
                new XAttribute("soap", request.Envelope.NamespaceName),
                new XAttribute("expires", XmlConvert.ToString(ExpiresAt(request.Body.Element(Wse + "Expires")), XmlDateTimeSerializationMode.Utc)));
            var parameters = notifyTo.Elements().FirstOrDefault(e => e.Name.LocalName == "ReferenceParameters");
            if (parameters != null)
            {
                subscription.Add(new XElement(parameters));
            }
            Subscriptions(request.State).Add(subscription);

            var address = request.Header == null ? null : request.Header.Elements().FirstOrDefault(h => h.Name.LocalName == "To");
            return new XElement(Wse + "SubscribeResponse",
                new XElement(Wse + "SubscriptionManager",
                    new XElement(Wsa + "Address", address == null ? request.Path : address.Value.Trim()),
                    new XElement(Wsa + "ReferenceParameters", new XElement(Wse + "Identifier", id))),
                new XElement(Wse + "Expires", Expires(subscription)));
        }

        private static XElement Renew(SoapRequest request)
        {
            var subscription = Find(request);
            subscription.SetAttributeValue("expires", XmlConvert.ToString(ExpiresAt(request.Body.Element(Wse + "Expires")), XmlDateTimeSerializationMode.Utc));
            return new XElement(Wse + "RenewResponse", new XElement(Wse + "Expires", Expires(subscription)));
        }

        /// <summary>The live subscription named by the request's wse:Identifier header (expired ones are dropped).</summary>
        private static XElement Find(SoapRequest request)
        {
            var header = request.Header == null ? null : request.Header.Elements(Wse + "Identifier").FirstOrDefault();
            var subscription = header == null ? null : Subscriptions(request.State).Elements().FirstOrDefault(s => (string)s.Attribute("id") == header.Value.Trim());
            if (subscription != null && ExpiresAt(subscription.Attribute("expires")) <= DateTime.UtcNow)
            {
                subscription.Remove();
                subscription = null;
            }
            if (subscription == null)
            {
                throw new SoapFaultException("DestinationUnreachable", "no such subscription");
            }
            return subscription;
        }

        private static XElement Subscriptions(DeviceState state)
        {
            var list = state.Root.Element("subscriptions");
            if (list == null)
            {
                list = new XElement("subscriptions");
                state.Root.Add(list);
            }
            return list;
        }

        /// <summary>When a subscription asking for this wse:Expires ends (xs:dateTime or xs:duration; none: the default lifetime).</summary>
        private static DateTime ExpiresAt(XElement expires)
        {
            var text = expires == null ? "" : expires.Value.Trim();
            // A zero or negative duration, or a dateTime that is already past, is accepted here.
            // It gives a subscription that is already expired, which Find and Notify then treat as
            // gone. WS-Eventing requires such a Subscribe or Renew to fail, for example with
            // InvalidExpirationTime.
            if (text.StartsWith("P") || text.StartsWith("-P"))
            {
                return DateTime.UtcNow + XmlConvert.ToTimeSpan(text);
            }
            return text.Length == 0 ? DateTime.UtcNow + DefaultLifetime : XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.Utc);
        }

        private static DateTime ExpiresAt(XAttribute expires)
        {
            return XmlConvert.ToDateTime((string)expires, XmlDateTimeSerializationMode.Utc);
        }

        private static string Expires(XElement subscription)
        {
            return (string)subscription.Attribute("expires");
        }

        /// <summary>The device sends an event: a one-way SOAP message (in the SOAP version the subscriber used) with this action
        /// and body element to every live subscription whose filter names the action. Returns the addresses that accepted it (HTTP 2xx).</summary>
        public static IList<string> Notify(DeviceState state, string action, XElement eventBody)
        {
            List<XElement> targets;
            lock (state.Sync)
            {
                targets = Subscriptions(state).Elements()
                    .Where(s => ExpiresAt(s.Attribute("expires")) > DateTime.UtcNow && ((string)s.Attribute("filter")).Split(' ').Contains(action))
                    .Select(s => new XElement(s)).ToList();
            }
            var delivered = new List<string>();
            foreach (var subscription in targets)
            {
                var to = (string)subscription.Attribute("notify_to");
                XNamespace env = (string)subscription.Attribute("soap");
                var header = new XElement(env + "Header",
                    new XElement(Wsa + "Action", action),
                    new XElement(Wsa + "To", to),
                    new XElement(Wsa + "MessageID", "urn:uuid:" + Guid.NewGuid()));
                var parameters = subscription.Elements().FirstOrDefault(e => e.Name.LocalName == "ReferenceParameters");
                if (parameters != null)
                {
                    header.Add(parameters.Elements());
                }
                var envelope = new XElement(env + "Envelope", new XAttribute(XNamespace.Xmlns + "s", env.NamespaceName),
                    new XAttribute(XNamespace.Xmlns + "a", Addressing), header, new XElement(env + "Body", eventBody));
                try
                {
                    var http = (HttpWebRequest)WebRequest.Create(to);
                    http.Method = "POST";
                    if (env == SoapServer.Soap12)
                    {
                        http.ContentType = "application/soap+xml; charset=utf-8; action=\"" + action + "\"";
                    }
                    else
                    {
                        http.ContentType = "text/xml; charset=utf-8";
                        http.Headers["SOAPAction"] = "\"" + action + "\"";
                    }
                    http.Timeout = 10000;
                    var bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
                    using (var stream = http.GetRequestStream()) stream.Write(bytes, 0, bytes.Length);
                    using (var response = (HttpWebResponse)http.GetResponse())
                    {
                        if ((int)response.StatusCode / 100 == 2) delivered.Add(to);
                    }
                }
                catch (WebException e)
                {
                    Console.Error.WriteLine("DeviceStandIn: event to " + to + " not delivered: " + e.Message);
                }
            }
            return delivered;
        }
    }
}
