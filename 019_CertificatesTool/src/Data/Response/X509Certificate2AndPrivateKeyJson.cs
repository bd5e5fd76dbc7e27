/*
 * Builds a JSON-ready payload from Windows certificates. Each certificate becomes an entry with
 * its CA, self-signed and intermediate flags and its alternative subject names, optionally joined
 * by a PEM private key and certification request info. The single-certificate overload makes a
 * one-entry chain with no key; the collection overload treats each certificate after the first as
 * a possible intermediate. X509GeneralNameJson turns general name tags into readable names.
 */
using Certificates.Extensions;
using CertificatesTool.Data.Response.Generic;
using Newtonsoft.Json;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System;

namespace CertificatesTool.Data.Response
{
    /// <summary>
    /// Data passthrough stucture JSON to Windows - Certificate manager.
    /// Not for .Net core as due limited real interfaces like in FullNET.
    /// Especially intermediate certificates importing.
    /// </summary>
    public class X509Certificate2AndPrivateKeyJson
    {
        /// <summary>
        /// Null when no key pair was passed to CreatePayload.
        /// </summary>
        public String PrivateKey { get; set; }

        public List<X509CertificateEntryInfoJson> Chain { get; set; }

        public CertificationRequestInfo Request {  get; set; }
    }

    public static class X509Certificate2AndPrivateKeyJsonExtensions
    {
        public static X509Certificate2AndPrivateKeyJson CreatePayload(this X509Certificate2 cert)
        {
            return new X509Certificate2AndPrivateKeyJson()
            {
                Chain = new List<X509CertificateEntryInfoJson>()
                {
                    CreateJsonResult(cert)
                }
            };
        }

        /// <summary>
        /// A requested intermediate flag only holds for a CA that is not self-signed. Example: a
        /// self-signed root at index 2 gives false, a CA at index 1 gives true, and index 0 is
        /// never requested.
        /// </summary>
        public static X509CertificateEntryInfoJson CreateJsonResult(this X509Certificate2 cert, Boolean isIntermediate = false)
        {
            var isSelfSigned = cert.IsSelfSigned();
            var isCa = cert.IsCa();
            isIntermediate = isIntermediate && !isSelfSigned && isCa;
            // The entry is the generic subtype holding the X509Certificate2 itself; Issuer,
            // NotAfter, NotBefore, RawData, SerialNumber, Subject and Thumbprint are not set here
            // and keep their defaults.
            return new X509CertificateEntryInfoJson<X509Certificate2>()
            {
                IsIntermediate = isIntermediate,
                IsSelfSigned = isSelfSigned,
                IsCa = isCa,
                Certificate = cert,
                AlternativeSubjectName = cert.GetAlternativeNames().Select(x => new X509GeneralNameJson(string.Empty, x)).ToList()
            };
        }

        /// <summary>
        /// A null chain gives a null Chain, and a null keyPair gives a null PrivateKey; the request
        /// info is stored as given.
        /// </summary>
        public static X509Certificate2AndPrivateKeyJson CreatePayload(this ICollection<X509Certificate2> chain, AsymmetricCipherKeyPair keyPair, CertificationRequestInfo certificateSignRequest)
        {
            return new X509Certificate2AndPrivateKeyJson()
            {
                Chain = chain?.Select((x, i) => x.CreateJsonResult(i != 0)).ToList(),
                PrivateKey = keyPair?.Private.ToPemString(true),
                Request = certificateSignRequest
            };
        }
    }

    public class X509CertificateEntryInfoJson
    {
        public ICollection<X509GeneralNameJson> AlternativeSubjectName { get; set; }

        public Boolean IsSelfSigned { get; set; }

        public Boolean IsIntermediate { get; set; }

        public Boolean IsCa { get; set; }

        public String Issuer { get; set; }

        public DateTime NotAfter { get; set; }

        public DateTime NotBefore { get; set; }

        /// <summary>
        /// DER raw has really mass for embeding
        /// </summary>
        public String RawData { get; set; }

        /// <summary>
        /// SerialNumber has changed as a hex format for crossplatform support
        /// </summary>
        public String SerialNumber { get; set; }

        public String Subject { get; set; }

        /// <summary>
        /// Helper to search by Thumb
        /// </summary>
        public String Thumbprint { get; set; }
    }

    public class X509GeneralNameJson
    {
        /// <summary>
        /// Stores the numeric tag and derives the readable name from it.
        /// </summary>
        public X509GeneralNameJson(Int32 tag, String value)
        {
            this.Tag = tag;
            this.TagHumanName = ToHumanName(tag);
            this.Value = value;
        }

        /// <summary>
        /// Human name
        /// </summary>
        public X509GeneralNameJson(String tagName, String value)
        {
            this.TagHumanName = tagName;
            this.Value = value;
        }

        public Int32 Tag { get; }

        public String TagHumanName { get; }

        public String Value { get; }

        /// <summary>
        /// Tags 0 to 8 map to fixed names; any other tag falls back to its decimal text, so 9 gives
        /// "9".
        /// </summary>
        public static String ToHumanName(Int32 tag)
        {
            switch (tag)
            {
                case 0:
                    return "OtherName";
                case 1:
                    return "Rfc822Name";
                case 2:
                    return "DnsName";
                case 3:
                    return "X400Address";
                case 4:
                    return "DirectoryName";
                case 5:
                    return "EdiPartyName";
                case 6:
                    return "UniformResourceIdentifier";
                case 7:
                    return "IPAddress";
                case 8:
                    return "RegisteredID";
                default:
                    return tag.ToString();
            }
        }
    }
}
