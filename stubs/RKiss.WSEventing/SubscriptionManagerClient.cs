// Replacement for RKiss.WSEventing (not served): WS-Eventing (2004/08) subscriber side — Subscribe, GetStatus and Unsubscribe SOAP messages sent to an event source.
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Linq;

namespace RKiss.WSEventing
{
    /// <summary>The untyped contract the client sends its WS-Eventing messages through (the action is set per message).</summary>
    [ServiceContract(Namespace = WSEventing.Namespace)]
    public interface ISubscriptionManager
    {
        [OperationContract(Action = "*", ReplyAction = "*")]
        Message Process(Message request);
    }

    public static class WSEventing
    {
        public const string Namespace = "http://schemas.xmlsoap.org/ws/2004/08/eventing";
        public const string SubscribeAction = Namespace + "/Subscribe";
        public const string GetStatusAction = Namespace + "/GetStatus";
        public const string UnsubscribeAction = Namespace + "/Unsubscribe";
    }

    /// <summary>
    /// Client of an event source's subscription manager; binding and address come from the client endpoint of the application
    /// configuration named in the constructor (contract RKiss.WSEventing.ISubscriptionManager). A fault from the event source is
    /// thrown as FaultException&lt;SupportedDialect&gt; / FaultException&lt;SupportedDeliveryMode&gt; when it names the
    /// supported filter dialect / delivery mode, else as FaultException.
    /// </summary>
    public class SubscriptionManagerClient : ClientBase<ISubscriptionManager>
    {
        public SubscriptionManagerClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public SubscribeResponse Subscribe(SubscribeRequest request)
        {
            XElement body = new XElement(Wse + "Subscribe");
            if (request.EndTo != null)
            {
                body.Add(EndpointReference("EndTo", request.EndTo));
            }
            XElement delivery = new XElement(Wse + "Delivery");
            if (!string.IsNullOrEmpty(request.Delivery.DeliveryMode))
            {
                delivery.Add(new XAttribute("Mode", request.Delivery.DeliveryMode));
            }
            if (request.Delivery.NotifyTo != null)
            {
                delivery.Add(EndpointReference("NotifyTo", request.Delivery.NotifyTo));
            }
            body.Add(delivery);
            if (request.Filter != null)
            {
                XElement filter = new XElement(Wse + "Filter", request.Filter);
                if (!string.IsNullOrEmpty(request.FilterDialect))
                {
                    filter.Add(new XAttribute("Dialect", request.FilterDialect));
                }
                body.Add(filter);
            }

            XElement answer = Send(WSEventing.SubscribeAction, body, null, request.MessageId);
            SubscribeResponse response = new SubscribeResponse();
            XElement manager = answer.Element(Wse + "SubscriptionManager");
            if (manager != null)
            {
                XElement identifier = manager.Elements().Where(e => e.Name.LocalName == "ReferenceParameters" || e.Name.LocalName == "ReferenceProperties")
                    .Elements(Wse + "Identifier").FirstOrDefault();
                response.SubscriptionManager.Identifier = identifier == null ? null : new Identifier(identifier.Value.Trim());
            }
            return response;
        }

        public GetStatusResponse GetStatus(GetStatusRequest request)
        {
            Send(WSEventing.GetStatusAction, new XElement(Wse + "GetStatus"), request.Identifier, null);
            return new GetStatusResponse();
        }

        public void Unsubscribe(UnsubscribeRequest request)
        {
            Send(WSEventing.UnsubscribeAction, new XElement(Wse + "Unsubscribe"), request.Identifier, null);
        }

        private static readonly XNamespace Wse = WSEventing.Namespace;

        /// <summary>Sends one request (body element, action, the subscription's wse:Identifier header, a given message id) and
        /// returns the body element of the answer; a fault answer is thrown.</summary>
        private XElement Send(string action, XElement body, Identifier identifier, string messageId)
        {
            MessageVersion version = Endpoint.Binding.MessageVersion;
            Message message = Message.CreateMessage(version, action, body.CreateReader());
            if (identifier != null)
            {
                message.Headers.Add(MessageHeader.CreateHeader("Identifier", WSEventing.Namespace, identifier.Value.ToString()));
            }
            if (!string.IsNullOrEmpty(messageId) && version.Addressing != AddressingVersion.None)
            {
                message.Headers.MessageId = new UniqueId(messageId);
            }
            using (Message reply = Channel.Process(message))
            {
                if (reply.IsFault)
                {
                    throw Fault(MessageFault.CreateFault(reply, 65536));
                }
                if (reply.IsEmpty)
                {
                    return new XElement(Wse + "Empty");
                }
                using (XmlDictionaryReader reader = reply.GetReaderAtBodyContents())
                {
                    return XElement.Load(reader.ReadSubtree());
                }
            }
        }

        private static XElement EndpointReference(string name, EndpointAddress address)
        {
            XNamespace wsa = "http://schemas.xmlsoap.org/ws/2004/08/addressing";
            XElement reference = new XElement(Wse + name, new XElement(wsa + "Address", address.Uri.AbsoluteUri));
            if (address.Headers.Count > 0)
            {
                XElement parameters = new XElement(wsa + "ReferenceParameters");
                foreach (AddressHeader header in address.Headers)
                {
                    parameters.Add(new XElement(XName.Get(header.Name, header.Namespace), header.GetValue<string>()));
                }
                reference.Add(parameters);
            }
            return reference;
        }

        private static Exception Fault(MessageFault fault)
        {
            string reason = fault.Reason == null ? "" : fault.Reason.ToString();
            if (fault.HasDetail)
            {
                XElement detail;
                using (XmlDictionaryReader reader = fault.GetReaderAtDetailContents())
                {
                    detail = XElement.Load(reader.ReadSubtree());
                }
                if (detail.Name == Wse + "SupportedDialect")
                {
                    return new FaultException<SupportedDialect>(new SupportedDialect { Value = detail.Value.Trim() }, reason, fault.Code);
                }
                if (detail.Name == Wse + "SupportedDeliveryMode")
                {
                    return new FaultException<SupportedDeliveryMode>(new SupportedDeliveryMode { Value = detail.Value.Trim() }, reason, fault.Code);
                }
            }
            return new FaultException(fault);
        }
    }
}
