/*
 * Serializes a PKCS#10 request to PEM text in memory, optionally stripping the BEGIN/END lines and
 * all line breaks to leave only the Base64 body.
 */
using System.IO;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;

namespace Certificates.Extensions;

public static class CertificateSigningRequestExtensions
{
    public static string ToPemString(this Pkcs10CertificationRequest r, bool removeHeaders = false)
    {
        string csr;
        using (System.IO.TextWriter tw = new StringWriter())
        {
            var pw = new PemWriter(tw);
            pw.WriteObject(r);
            // Flush pushes buffered PEM output into the StringWriter before its text is read.
            pw.Writer.Flush();
            csr = tw.ToString();
        }

        if (removeHeaders)
        {
            csr = csr.Replace("-----BEGIN CERTIFICATE REQUEST-----", "")
                .Replace("-----END CERTIFICATE REQUEST-----", "")
                .Replace("\r", "").Replace("\n", "");
        }

        return csr;
    }
}
