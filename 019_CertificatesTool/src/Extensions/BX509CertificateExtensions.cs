/*
 * Turns BouncyCastle certificates into JSON response objects. Each certificate becomes one entry
 * holding its validity dates, subject and issuer, CA, self-signed and intermediate flags,
 * thumbprint, raw bytes and hex serial. The payload methods wrap either one certificate or a whole
 * chain in a single result. The chain form can also carry a PEM private key and request info, and
 * it offers every entry after the first as an intermediate.
 */
using System.Collections.Generic;
using System.Linq;
using CertificatesTool.Data.Response;
using Certificates.Extensions;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.X509;

namespace CertificatesTool.Extensions
{
    public static class BX509CertificateExtensions
    {
        /// <summary>
        /// Single-certificate payload: the chain holds only this entry, with IsIntermediate left
        /// false, and no private key or request is set.
        /// </summary>
        public static X509Certificate2AndPrivateKeyJson CreatePayload(this X509Certificate cert)
        {
            return new X509Certificate2AndPrivateKeyJson
            {
                Chain = new List<X509CertificateEntryInfoJson>
                {
                    cert.CreateJsonResult()
                }
            };
        }

        public static X509CertificateEntryInfoJson CreateJsonResult(this X509Certificate cert, bool isIntermediate = false)
        {
            var isSelfsigned = cert.IsSelfSigned();
            var isCa = cert.IsCA();
            // A certificate counts as intermediate only when the caller asks for it and it is a CA
            // that is not self-signed. For example, a self-signed root passed at chain index 2
            // still gets false.
            isIntermediate = isIntermediate && !isSelfsigned && isCa;

            // The null-conditional call means that when no alternative names come back,
            // AlternativeSubjectName stays null rather than becoming an empty list.
            var altNames = cert.GetAlternativeNamesAsGeneralNames()?.Select(x => new X509GeneralNameJson(x.TagNo, x.ToStringByGeneralName())).ToList();
            return new X509CertificateEntryInfoJson
            {
                AlternativeSubjectName = altNames,
                NotAfter = cert.NotAfter,
                NotBefore = cert.NotBefore,
                IsIntermediate = isIntermediate,
                IsSelfSigned = isSelfsigned,
                IsCa = isCa,
                Subject = cert.SubjectDN.ToString(),
                Issuer = cert.IssuerDN.ToString(),
                Thumbprint = cert.GetThumbprint(),
                RawData = cert.GetRawData(),
                SerialNumber = cert.GetSerialAsHex()
            };
        }

        public static X509Certificate2AndPrivateKeyJson CreatePayload(this ICollection<X509Certificate> chain, AsymmetricCipherKeyPair keyPair, Org.BouncyCastle.Asn1.Pkcs.CertificationRequestInfo certificationRequestInfo)
        {
            return new X509Certificate2AndPrivateKeyJson
            {
                Chain = chain?.Select((x, i) => x.CreateJsonResult(i != 0)).ToList(),
                PrivateKey = keyPair?.Private.ToPemString(true),
                Request = certificationRequestInfo
            };
        }
    }
}
