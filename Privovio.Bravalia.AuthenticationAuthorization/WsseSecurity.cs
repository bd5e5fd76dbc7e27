// WS-Security header helper of the login proxy: puts the user token of login_system into the wsse:Security header of every later call.
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace Privovio.Bravalia.AuthenticationAuthorization
{
    public static class WsseSecurity
    {
        public const string Namespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";

        /// <summary>Attaches the token to the calls made on this thread through <paramref name="channel"/> (the scope stays open for them).</summary>
        public static void AttachSecurityHeader(string token, IClientChannel channel)
        {
            new OperationContextScope(channel);
            OperationContext.Current.OutgoingMessageHeaders.Add(new SecurityHeader(token));
        }

        private class SecurityHeader : MessageHeader
        {
            private readonly string token;

            public SecurityHeader(string token) { this.token = token; }

            public override string Name { get { return "Security"; } }

            public override string Namespace { get { return WsseSecurity.Namespace; } }

            protected override void OnWriteStartHeader(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                writer.WriteStartElement("wsse", Name, Namespace);
            }

            protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                writer.WriteStartElement("wsse", "BinarySecurityToken", Namespace);
                writer.WriteString(token ?? string.Empty);
                writer.WriteEndElement();
            }
        }
    }
}
