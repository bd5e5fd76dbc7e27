// Replacement for RKiss.WSEventing (not served): the WS-Eventing request, response and fault-detail types the subscribers use.
using System;
using System.ServiceModel;
using System.Xml;

namespace RKiss.WSEventing
{
    /// <summary>The wse:Identifier of a subscription ("urn:uuid:…").</summary>
    public class Identifier
    {
        public Identifier(UniqueId value) { Value = value; }

        public Identifier(string value) { Value = new UniqueId(value); }

        public UniqueId Value { get; private set; }
    }

    public class Delivery
    {
        /// <summary>Delivery mode URI, e.g. http://schemas.xmlsoap.org/ws/2004/08/eventing/DeliveryModes/Push.</summary>
        public string DeliveryMode { get; set; }

        /// <summary>Where the event source sends the notifications.</summary>
        public EndpointAddress NotifyTo { get; set; }
    }

    public class SubscribeRequest
    {
        public SubscribeRequest() { Delivery = new Delivery(); }

        public Delivery Delivery { get; private set; }

        /// <summary>Where the event source reports an unexpected end of the subscription.</summary>
        public EndpointAddress EndTo { get; set; }

        public string FilterDialect { get; set; }

        public string Filter { get; set; }

        /// <summary>wsa:MessageID of the request.</summary>
        public string MessageId { get; set; }
    }

    public class SubscriptionManager
    {
        public Identifier Identifier { get; set; }
    }

    public class SubscribeResponse
    {
        public SubscribeResponse() { SubscriptionManager = new SubscriptionManager(); }

        public SubscriptionManager SubscriptionManager { get; private set; }
    }

    public class GetStatusRequest
    {
        public GetStatusRequest(Identifier identifier) { Identifier = identifier; }

        public Identifier Identifier { get; private set; }
    }

    public class GetStatusResponse
    {
    }

    public class UnsubscribeRequest
    {
        public UnsubscribeRequest(Identifier identifier) { Identifier = identifier; }

        public Identifier Identifier { get; private set; }
    }

    /// <summary>Fault detail: the filter dialect the event source supports (wse:FilteringRequestedUnavailable).</summary>
    public class SupportedDialect
    {
        public string Value { get; set; }
    }

    /// <summary>Fault detail: the delivery mode the event source supports (wse:DeliveryModeRequestedUnavailable).</summary>
    public class SupportedDeliveryMode
    {
        public string Value { get; set; }
    }

    public static class Util
    {
        /// <summary>Debug dump of a request or response: its public properties, to the trace listeners.</summary>
        public static void ShowMe(object value)
        {
            if (value == null)
            {
                return;
            }
            foreach (var property in value.GetType().GetProperties())
            {
                System.Diagnostics.Trace.WriteLine(value.GetType().Name + "." + property.Name + " = " + property.GetValue(value, null), "WSEventing");
            }
        }
    }
}
