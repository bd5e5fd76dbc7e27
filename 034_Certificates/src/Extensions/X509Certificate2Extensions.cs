/*
 * Inspects and tests .NET X509Certificate2 objects: CA status from basic constraints, subject
 * alternative names as text, and whether a certificate is self-signed. The self-signed check
 * compares names and then, when a private key is present, signs a fixed text with the RSA private
 * key and verifies it with the public key, using SHA-1 and PKCS#1 padding.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Asn1.X509;

using X509Extension = System.Security.Cryptography.X509Certificates.X509Extension;

namespace Certificates.Extensions
{
    public static class X509Certificate2Extensions
    {
        public static bool IsCa(this X509Certificate2 c)
        {
            var ext = c.Extensions.OfType<X509Extension>().SingleOrDefault(x => x.Oid.Value == "2.5.29.19");
            if (ext == null)
                return false;

            return ((X509BasicConstraintsExtension)ext).CertificateAuthority;
        }
        public static byte[] SignSHA1(this X509Certificate2 c, string text)
        {
            RSA csp = c.GetRSAPrivateKey();
            byte[] data = SHA1.HashData(Encoding.UTF8.GetBytes(text));
            // The text is hashed here and signed with SignHash, whereas VerifySHA1 hands the raw
            // text to VerifyData, which hashes it itself, so the two methods agree.
            return csp.SignHash(data, HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
        }
        public static bool VerifySHA1(this X509Certificate2 c, string text, byte[] signedData)
        {
            RSA rsa = c.GetRSAPublicKey();
            return rsa.VerifyData(Encoding.UTF8.GetBytes(text), signedData, HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
        }
        public static string[] GetAlternativeNames(this X509Certificate2 c)
        {
            var ext = c.Extensions.OfType<X509Extension>().FirstOrDefault(x => x.Oid.Value == X509Extensions.SubjectAlternativeName.Id);
            if (ext == null)
                return [];
            var ass = new AsnEncodedData(ext.Oid, ext.RawData);
            // Returns one string per line of the multi-line formatted extension, with blank lines
            // dropped; the exact wording of each line comes from the platform's formatter.
            return ass.Format(true).Split([Environment.NewLine], StringSplitOptions.RemoveEmptyEntries);
        }
        public static bool IsSelfSigned(this X509Certificate2 c)
        {
            // The subject and issuer names are compared as plain strings, so names that are
            // equivalent but formatted differently count as different.
            if (c.Subject != c.Issuer)
                return false;
            // With no private key a match of the names alone is enough to return true.
            if (!c.HasPrivateKey)
                return true; // can't verify without private key
            return c.VerifyKeyMatchCertificate();
        }
        /// <summary>
        /// Signs and verifies the fixed text to check that the certificate's RSA private key
        /// belongs to its public key.
        /// </summary>
        public static bool VerifyKeyMatchCertificate(this X509Certificate2 c)
        {
            string testText = "Prilis zlutoucky kun upel dabelske ody";
            byte[] signedData = c.SignSHA1(testText);
            return c.VerifySHA1(testText, signedData);
        }
    }
}
