/*
 * Extracts a common name from the subject of a Windows or BouncyCastle certificate, and converts a
 * BouncyCastle certificate into CertificateJson. GetCN first tries the comma-separated form, then
 * the slash-separated form, and otherwise returns the whole trimmed subject.
 */
using CertificatesTool.Data;
using CertificatesTool.Data.Response;
using Certificates.Extensions;
using Org.BouncyCastle.X509;
using System;
using System.Security.Cryptography.X509Certificates;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace CertificatesTool.Extensions
{
    public static class X509Certificate2Extensions
    {
        /// <summary>
        /// Reads only Subject; the certificate's FriendlyName property is never consulted.
        /// </summary>
        public static string GetFriendlyNameOrCommonName(this X509Certificate2 cert)
        {
            return GetCN(cert.Subject);
        }

        /// <summary>
        /// Example "CN=host, O=Org" gives "host" from the first search; if neither search yields
        /// text, the trimmed subject is returned unchanged.
        /// </summary>
        static String GetCN(string subject)
        {
            subject = subject.Trim();
            var result = subject.SubStringRange("CN=", ",");

            if (!string.IsNullOrEmpty(result))
                return result;

            result = subject.SubStringRange("/CN=", "/");

            if (!string.IsNullOrEmpty(result))
                return result;

            return subject;
        }

        public static string GetFriendlyNameOrCommonName(this X509Certificate cert)
        {
            return GetCN(cert.SubjectDN.ToString());
        }

        /// <summary>
        /// PrimaryKey is left unset; the dates are converted with DateTime.ToString(), so their
        /// format depends on the culture.
        /// </summary>
        public static CertificateJson ToJson(this X509Certificate cert)
        {
            return new CertificateJson()
            {
                PublicKey = cert.GetPublicKey().ToPemString(true),
                SerialNumber = cert.SerialNumber.ToString(),
                SubjectDN = cert.SubjectDN.ToString(),
                IssuerDN = cert.IssuerDN.ToString(),
                SignatureAlgorithmName = cert.SigAlgName,
                SignatureAlgorithmOid = cert.SigAlgOid,
                StartDate = cert.NotBefore.ToString(),
                EndDate = cert.NotAfter.ToString()
            };
        }
    }
}
