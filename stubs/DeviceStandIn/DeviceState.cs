// Stand-in for the printer: the device's state, loaded from device.xml; SOAP services read and merge its setting trees, the SNMP agent its OID table.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace DeviceStandIn
{
    public class DeviceState
    {
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();

        /// <summary>The whole state; lock on it while reading or changing.</summary>
        public XElement Root { get; private set; }

        public object Sync { get { return Root; } }

        public int RestartCount { get; set; }

        public static DeviceState Load(string file)
        {
            return new DeviceState { Root = XDocument.Load(file).Root };
        }

        /// <summary>The state element at a '/'-separated path of element names below the root (null when absent).</summary>
        public XElement At(string path)
        {
            XElement e = Root;
            foreach (var name in path.Split('/'))
            {
                e = e == null ? null : e.Element(name);
            }
            return e;
        }

        public bool CheckUser(string user, string password)
        {
            return Root.Element("users").Elements("user").Any(u => (string)u.Attribute("id") == user && (string)u.Attribute("password") == password);
        }

        public string IssueToken(string user)
        {
            var token = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
            lock (tokens) tokens[token] = user;
            return token;
        }

        public bool IsValidToken(string token)
        {
            lock (tokens) return token != null && tokens.ContainsKey(token);
        }

        public bool RevokeToken(string token)
        {
            lock (tokens) return token != null && tokens.Remove(token);
        }

        /// <summary>Merges a received setting tree into the state: leaves take the received values, repeated elements
        /// (lists) replace the whole list, elements the state lacks are added.</summary>
        public static void Merge(XElement target, XElement source)
        {
            if (!source.HasElements)
            {
                target.Value = source.Value;
                return;
            }
            foreach (var group in source.Elements().GroupBy(e => e.Name.LocalName))
            {
                var received = group.ToList();
                var existing = target.Elements(group.Key).ToList();
                if (received.Count == 1 && existing.Count == 1 && received[0].HasElements && existing[0].HasElements)
                {
                    Merge(existing[0], received[0]);
                    continue;
                }
                var copies = received.Select(StripNamespace).ToList();
                if (existing.Count > 0)
                {
                    existing[0].AddBeforeSelf(copies);
                    existing.ForEach(e => e.Remove());
                }
                else
                {
                    target.Add(copies);
                }
            }
        }

        public static XElement StripNamespace(XElement e)
        {
            return new XElement(e.Name.LocalName,
                e.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.Namespace == XNamespace.None),
                e.Nodes().Select(n => n is XElement ? StripNamespace((XElement)n) : n));
        }

        /// <summary>Copy of a state element with every element name in the given (service) namespace, for an answer.</summary>
        public static XElement InNamespace(XElement e, XNamespace ns, string name = null)
        {
            return new XElement(ns + (name ?? e.Name.LocalName),
                e.Attributes(),
                e.Nodes().Select(n => n is XElement ? InNamespace((XElement)n, ns) : n));
        }

        public static string Decode(string base64)
        {
            try { return Encoding.UTF8.GetString(Convert.FromBase64String(base64 ?? "")); }
            catch (FormatException) { return null; }
        }
    }
}
