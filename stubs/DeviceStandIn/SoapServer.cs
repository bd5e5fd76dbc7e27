// Stand-in for the printer: HTTP listener that takes SOAP 1.1 / 1.2 (plain or MTOM) requests and hands each to the SoapService
// whose Name is the last segment of the URL path (or of the body element's namespace), by the body element's name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace DeviceStandIn
{
    public class SoapRequest
    {
        public XNamespace Envelope;     // SOAP 1.1 or 1.2 envelope namespace
        public XElement Header;
        public XElement Body;           // the first element inside soap:Body
        public XNamespace Ns { get { return Body.Name.Namespace; } }
        public DeviceState State;
        public string Path;

        /// <summary>Namespace of the data elements inside the body element: that of the received ones, else the device's
        /// namespace base (device.xml) joined with the service's URL path after /ws/km-wsdl/.</summary>
        public XNamespace DataNs
        {
            get
            {
                var child = Body.Elements().FirstOrDefault();
                if (child != null && child.Name.Namespace != XNamespace.None) return child.Name.Namespace;
                if (Body.Name.Namespace != XNamespace.None) return Body.Name.Namespace;
                const string marker = "/ws/km-wsdl/";
                int at = Path.IndexOf(marker, StringComparison.Ordinal);
                return (string)State.Root.Attribute("namespace_base") + (at < 0 ? Path.TrimStart('/') : Path.Substring(at + marker.Length)).TrimEnd('/');
            }
        }

        /// <summary>The user token of the wsse:Security header (null when there is none).</summary>
        public string Token
        {
            get
            {
                var security = Header == null ? null : Header.Elements().FirstOrDefault(h => h.Name.LocalName == "Security");
                return security == null ? null : security.Value.Trim();
            }
        }

        /// <summary>A child value of the body element (null when absent).</summary>
        public string Value(string name)
        {
            var e = Body.Elements().FirstOrDefault(x => x.Name.LocalName == name);
            return e == null ? null : e.Value;
        }

        public XElement Child(string name)
        {
            return Body.Elements().FirstOrDefault(x => x.Name.LocalName == name);
        }
    }

    /// <summary>Raised by a service to answer with a SOAP fault.</summary>
    public class SoapFaultException : Exception
    {
        public string SubCode { get; private set; }

        public SoapFaultException(string subCode, string reason) : base(reason) { SubCode = subCode; }
    }

    public class SoapServer
    {
        public const string Soap11 = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string Soap12 = "http://www.w3.org/2003/05/soap-envelope";
        private const string WsAddressing = "http://schemas.xmlsoap.org/ws/2004/08/addressing";

        private readonly DeviceState state;
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, SoapService> services = new Dictionary<string, SoapService>();
        private Thread thread;

        public SoapServer(DeviceState state, int port)
        {
            this.state = state;
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            // every SoapService of this assembly is one device service
            foreach (var type in typeof(SoapService).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(SoapService)) && !t.IsAbstract))
            {
                var service = (SoapService)Activator.CreateInstance(type);
                services[service.Name] = service;
            }
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Run) { IsBackground = true, Name = "DeviceStandIn SOAP" };
            thread.Start();
        }

        public void Stop()
        {
            try { listener.Stop(); listener.Close(); } catch (ObjectDisposedException) { }
        }

        private void Run()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            byte[] answer;
            string contentType;
            try
            {
                byte[] body;
                using (var ms = new MemoryStream()) { context.Request.InputStream.CopyTo(ms); body = ms.ToArray(); }
                var envelope = XDocument.Parse(ExtractXml(body, context.Request.ContentType)).Root;
                var request = new SoapRequest
                {
                    Envelope = envelope.Name.Namespace,
                    Header = envelope.Elements().FirstOrDefault(e => e.Name.LocalName == "Header"),
                    Body = envelope.Elements().First(e => e.Name.LocalName == "Body").Elements().First(),
                    State = state,
                    Path = context.Request.Url.AbsolutePath
                };
                XElement result;
                int status = 200;
                try
                {
                    result = Dispatch(context.Request.Url.AbsolutePath, request);
                }
                catch (SoapFaultException fault)
                {
                    result = Fault(request.Envelope, fault.SubCode, fault.Message);
                    status = 500;
                }
                answer = Encoding.UTF8.GetBytes(Wrap(request, result).ToString(SaveOptions.DisableFormatting));
                if (Environment.GetEnvironmentVariable("DEVICE_STANDIN_TRACE") != null) Console.Error.WriteLine("REQ " + envelope + "\nRSP " + Encoding.UTF8.GetString(answer));
                contentType = request.Envelope == Soap12 ? "application/soap+xml; charset=utf-8" : "text/xml; charset=utf-8";
                if (context.Request.ContentType != null && context.Request.ContentType.StartsWith("multipart/related", StringComparison.OrdinalIgnoreCase))
                {
                    // an MTOM request gets an MTOM package with the envelope as its only (root) part
                    const string boundary = "device-standin-mime-boundary";
                    var package = "--" + boundary + "\r\nContent-ID: <root.message@device>\r\nContent-Transfer-Encoding: 8bit\r\n" +
                        "Content-Type: application/xop+xml;charset=utf-8;type=\"application/soap+xml\"\r\n\r\n" +
                        Encoding.UTF8.GetString(answer) + "\r\n--" + boundary + "--\r\n";
                    answer = Encoding.UTF8.GetBytes(package);
                    contentType = "multipart/related; type=\"application/xop+xml\"; boundary=\"" + boundary + "\"; start=\"<root.message@device>\"; start-info=\"application/soap+xml\"";
                }
                context.Response.StatusCode = status;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("DeviceStandIn: " + e + (Environment.GetEnvironmentVariable("DEVICE_STANDIN_TRACE") != null ? "\nCT " + context.Request.ContentType : ""));
                answer = Encoding.UTF8.GetBytes(e.Message);
                contentType = "text/plain";
                context.Response.StatusCode = 400;
            }
            try
            {
                context.Response.ContentType = contentType;
                context.Response.ContentLength64 = answer.Length;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
            catch (Exception) { }
        }

        private XElement Dispatch(string path, SoapRequest request)
        {
            SoapService service;
            string name = path.TrimEnd('/').Split('/').Last();
            if (!services.TryGetValue(name, out service))
            {
                name = request.Ns.NamespaceName.TrimEnd('/').Split('/').Last();
                if (!services.TryGetValue(name, out service))
                {
                    throw new SoapFaultException("NOT_SUPPORTED", "no service " + path);
                }
            }
            lock (state.Sync)
            {
                return service.Handle(request);
            }
        }

        /// <summary>The SOAP envelope of a plain request, or the root part of an MTOM (multipart/related) one.</summary>
        private static string ExtractXml(byte[] body, string contentType)
        {
            string text = Encoding.UTF8.GetString(body).TrimStart('\uFEFF');
            if (contentType == null || !contentType.StartsWith("multipart/related", StringComparison.OrdinalIgnoreCase))
            {
                return text;
            }
            // the root part holds the envelope (MIME headers may come inside the body, and writers differ in delimiters)
            var match = System.Text.RegularExpressions.Regex.Match(text, @"<(\w+:)?Envelope[\s>].*</\1Envelope>", System.Text.RegularExpressions.RegexOptions.Singleline);
            if (match.Success) return Xop.Resolve(match.Value, body, contentType);
            throw new InvalidDataException("no SOAP envelope in the MTOM package");
        }

        private static XElement Wrap(SoapRequest request, XElement result)
        {
            XNamespace env = request.Envelope;
            var header = new XElement(env + "Header");
            var messageId = request.Header == null ? null : request.Header.Elements().FirstOrDefault(h => h.Name.LocalName == "MessageID");
            if (messageId != null)
            {
                XNamespace wsa = messageId.Name.Namespace;
                var action = request.Header.Elements().FirstOrDefault(h => h.Name.LocalName == "Action");
                header.Add(new XElement(wsa + "Action", (action == null ? "" : action.Value) + "Response"),
                           new XElement(wsa + "RelatesTo", messageId.Value));
            }
            return new XElement(env + "Envelope", new XAttribute(XNamespace.Xmlns + "s", env.NamespaceName),
                header.HasElements ? header : null, new XElement(env + "Body", result));
        }

        private static XElement Fault(XNamespace env, string subCode, string reason)
        {
            if (env == Soap12)
            {
                return new XElement(env + "Fault",
                    new XElement(env + "Code", new XElement(env + "Value", "s:Sender"),
                        new XElement(env + "Subcode", new XElement(env + "Value", subCode))),
                    new XElement(env + "Reason", new XElement(env + "Text", new XAttribute(XNamespace.Xml + "lang", "en"), reason)));
            }
            return new XElement(env + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", reason),
                new XElement("detail", subCode));
        }
    }

    /// <summary>One device service. Subclasses register their operations (body element name → handler) in the constructor.</summary>
    public abstract class SoapService
    {
        private readonly Dictionary<string, Func<SoapRequest, XElement>> operations = new Dictionary<string, Func<SoapRequest, XElement>>();

        /// <summary>Last segment of the service's URL path (and of its XML namespace), e.g. "device_setting".</summary>
        public abstract string Name { get; }

        /// <summary>Whether calls need the user token of login_system in the wsse:Security header.</summary>
        protected virtual bool NeedsToken { get { return true; } }

        protected void On(string operation, Func<SoapRequest, XElement> handler)
        {
            operations[operation + "Request"] = handler;
        }

        /// <summary>Registers a handler by the body element's full local name (protocols without the "Request" suffix, e.g. WS-Eventing).</summary>
        protected void OnElement(string bodyElement, Func<SoapRequest, XElement> handler)
        {
            operations[bodyElement] = handler;
        }

        public XElement Handle(SoapRequest request)
        {
            Func<SoapRequest, XElement> handler;
            if (!operations.TryGetValue(request.Body.Name.LocalName, out handler))
            {
                throw new SoapFaultException("NOT_SUPPORTED", Name + ": no operation " + request.Body.Name.LocalName);
            }
            if (NeedsToken && !request.State.IsValidToken(request.Token))
            {
                throw new SoapFaultException("AUTHENTICATE_FAILED", "invalid or missing user token");
            }
            return handler(request);
        }

        /// <summary>The answer element "&lt;operation&gt;Response" (in the namespace of the request's body element) with the given children
        /// (in the data namespace) (name, value) —
        /// a value is a string, a state XElement (copied into the namespace under the given name) or null (left out).</summary>
        protected static XElement Response(SoapRequest request, params object[] nameValues)
        {
            XNamespace ns = request.DataNs;
            var name = request.Body.Name.LocalName;
            var response = new XElement(request.Ns + (name.Substring(0, name.Length - "Request".Length) + "Response"));
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                var childName = (string)nameValues[i];
                var value = nameValues[i + 1];
                if (value == null) continue;
                if (value is XElement) response.Add(DeviceState.InNamespace((XElement)value, ns, childName));
                else if (value is IEnumerable<XElement>) response.Add(((IEnumerable<XElement>)value).Select(e => DeviceState.InNamespace(e, ns, childName)));
                else response.Add(new XElement(ns + childName, value));
            }
            return response;
        }
    }
}
