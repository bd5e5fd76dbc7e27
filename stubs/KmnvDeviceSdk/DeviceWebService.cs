// Replacement for the Kmnv device SDK (not served): the device's web services the SDK drives, as SOAP 1.1 over HTTP
// (port: appSetting "Kmnv.Core.Adaptors.Http.Port", default 9090), logged in through login_system with the user token in wsse:Security.
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Kmnv.Device.Controllers.HyPASController.Types;

namespace Kmnv.Core.Adaptors
{
    internal class DeviceWebService
    {
        private const string NamespaceBase = "http://www.cydalio.com/ws/km-wsdl/";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";

        private readonly string m_Url;
        private readonly int m_Timeout;
        private string m_Token;

        /// <param name="timeout">milliseconds a call may take</param>
        internal DeviceWebService(AdaptorParams adaptorParams, int timeout)
        {
            m_Url = "http://" + adaptorParams.IPAddress + ":" + (ConfigurationManager.AppSettings["Kmnv.Core.Adaptors.Http.Port"] ?? "9090") + "/ws/km-wsdl/";
            m_Timeout = timeout;
        }

        /// <summary>Logs the user in (once); a refused login throws UnauthorizedAccessException.</summary>
        internal void Login(UserValue user)
        {
            if (m_Token != null) return;
            var answer = Call("security/authentication_authorization", "login_system",
                "authentication_method", user.NetworkAuthentication ? "NETWORK_AUTHENTICATION" : "LOCAL_AUTHENTICATION", "userid", user.UserName,
                "password", new BRAVALIA.PasswordEncrypt.PasswordEncrypt().getPasswordString(user.UserName, user.Password));
            if (Text(answer, "result") != "SUCCESS")
            {
                throw new UnauthorizedAccessException("login of " + user.UserName + " on " + m_Url + " refused: " + Text(answer, "result"));
            }
            m_Token = answer.Descendants().First(e => e.Name.LocalName == "token").Value;
        }

        /// <summary>One operation of a service (path below /ws/km-wsdl/) with (name, value) children; the answer's body element.
        /// A fault throws: UnauthorizedAccessException when the device refuses the token.</summary>
        internal XElement Call(string service, string operation, params string[] nameValues)
        {
            XNamespace ns = NamespaceBase + service;
            var body = new XElement(ns + (operation + "Request"));
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                body.Add(new XElement(ns + nameValues[i], nameValues[i + 1]));
            }
            var envelope = new XElement(Soap + "Envelope",
                m_Token == null ? null : new XElement(Soap + "Header", new XElement(Wsse + "Security", new XElement(Wsse + "BinarySecurityToken", m_Token))),
                new XElement(Soap + "Body", body));
            var request = (HttpWebRequest)WebRequest.Create(m_Url + service);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers["SOAPAction"] = "\"" + ns.NamespaceName + "/" + operation + "\"";
            request.Timeout = m_Timeout;
            byte[] data = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            using (var stream = request.GetRequestStream()) stream.Write(data, 0, data.Length);
            WebResponse response;
            try { response = request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { response = e.Response; }
            XElement answer;
            using (response) answer = XDocument.Load(response.GetResponseStream()).Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
            if (answer.Name.LocalName == "Fault")
            {
                string fault = string.Join(" ", answer.Descendants().Where(e => !e.HasElements).Select(e => e.Value));
                if (fault.Contains("AUTHENTICATE_FAILED")) throw new UnauthorizedAccessException(operation + " on " + m_Url + ": " + fault);
                throw new InvalidOperationException(operation + " on " + m_Url + ": " + fault);
            }
            return answer;
        }

        /// <summary>A child value of an answer (null when absent).</summary>
        internal static string Text(XElement answer, string name)
        {
            return answer.Elements().Where(e => e.Name.LocalName == name).Select(e => e.Value).FirstOrDefault();
        }
    }
}
