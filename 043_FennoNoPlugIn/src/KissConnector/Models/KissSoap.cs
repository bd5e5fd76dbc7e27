using System.Xml;

namespace FennoNo.PlugIn.KissConnector.Models
{
    /// <summary>SOAP 1.2 framing of the kdclog messages exchanged with the KISS image-log server.</summary>
    public static class KissSoap
    {
        public const string SoapNamespace = "http://www.w3.org/2003/05/soap-envelope";
        public const string XopNamespace = "http://www.w3.org/2004/08/xop/include";
        public const string KdcLogNamespace = "urn:kdclog";

        public static string Envelope(string body)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + $"<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"{SoapNamespace}\" xmlns:xop=\"{XopNamespace}\" xmlns:kdclog=\"{KdcLogNamespace}\">"
                + $"<SOAP-ENV:Body>{body}</SOAP-ENV:Body></SOAP-ENV:Envelope>";
        }

        /// <summary>Inner text of the first element with the given local name in a SOAP reply, or null.</summary>
        public static string Value(string soapXml, string localName)
        {
            var doc = new XmlDocument();
            doc.LoadXml(soapXml);
            XmlNodeList nodes = doc.GetElementsByTagName(localName, KdcLogNamespace);
            return nodes.Count > 0 ? nodes[0].InnerText : null;
        }
    }
}
