// Stand-in for the printer: XOP of MTOM requests — the binary MIME parts that xop:Include elements of the envelope point at are put back
// into the envelope as base64 text (what the device's services read), as a device's MTOM decoder does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace DeviceStandIn
{
    internal static class Xop
    {
        private static readonly XNamespace Include = "http://www.w3.org/2004/08/xop/include";

        public static string Resolve(string envelope, byte[] body, string contentType)
        {
            if (!envelope.Contains(Include.NamespaceName))
            {
                return envelope;
            }
            // the boundary is in the HTTP Content-Type, or (Mono's writer) in MIME headers at the start of the body
            var boundary = Regex.Match(contentType + "\n" + Encoding.ASCII.GetString(body, 0, Math.Min(1024, body.Length)), "boundary=\"?([^\";\r\n]+)\"?");
            var parts = Parts(body, boundary.Groups[1].Value);
            var document = XDocument.Parse(envelope);
            foreach (var include in document.Descendants(Include + "Include").ToList())
            {
                string href = (string)include.Attribute("href") ?? "";
                byte[] data;
                if (href.StartsWith("cid:", StringComparison.Ordinal) && parts.TryGetValue(Uri.UnescapeDataString(href.Substring(4)), out data))
                {
                    include.ReplaceWith(new XText(Convert.ToBase64String(data)));
                }
            }
            return document.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>Content-ID (without &lt;&gt;) → content of each MIME part of a multipart/related body.</summary>
        private static Dictionary<string, byte[]> Parts(byte[] body, string boundary)
        {
            var parts = new Dictionary<string, byte[]>();
            byte[] delimiter = Encoding.ASCII.GetBytes("--" + boundary);
            int start = IndexOf(body, delimiter, 0);
            while (start >= 0)
            {
                int partStart = start + delimiter.Length;
                int next = IndexOf(body, delimiter, partStart);
                if (next < 0) break;
                int headersEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), partStart);
                if (headersEnd > 0 && headersEnd < next)
                {
                    string headers = Encoding.ASCII.GetString(body, partStart, headersEnd - partStart);
                    var id = Regex.Match(headers, @"Content-ID:\s*<?([^>\r\n]+)>?", RegexOptions.IgnoreCase);
                    int contentStart = headersEnd + 4, contentEnd = next - 2; // the CRLF before the delimiter belongs to it
                    if (id.Success && contentEnd >= contentStart)
                    {
                        parts[id.Groups[1].Value.Trim()] = body.Skip(contentStart).Take(contentEnd - contentStart).ToArray();
                    }
                }
                start = next;
            }
            return parts;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            return -1;
        }
    }
}
