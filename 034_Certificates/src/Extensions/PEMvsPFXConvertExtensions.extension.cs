/*
 * Moves certificates and keys between .NET's X509Certificate2 and Bouncy Castle types.
 * Certificates move to Bouncy Castle by re-parsing their DER bytes, and RSA private keys move by
 * exporting their parameters. Going the other way, a certificate and key, or a key on its own, go
 * into an in-memory PKCS#12 store that is saved with the password and loaded again as an
 * X509Certificate2 with the same password.
 */
using Certificates.BouncyCastle;

using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Pkcs;
using System.IO;
using Org.BouncyCastle.Security;

using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Org.BouncyCastle.OpenSsl;

using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace Certificates.Extensions
{
    public static class PEMvsPFXConvertExtensions
    {
        const X509KeyStorageFlags DefaultConvertStorageFlags = X509KeyStorageFlags.UserKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet;

        /// <summary>
        /// Converts a certificate created with .Net to Bouncy Castle
        /// </summary>
        public static X509Certificate Convert(this X509Certificate2 cert)// to Bouncy
        {
            var certParser = new X509CertificateParser();
            // Only the certificate bytes are carried over; any private key held by the .NET
            // certificate is not.
            return certParser.ReadCertificate(cert.GetRawCertData());
        }

        /// <summary>
        /// Only RSA keys are handled: a certificate without a private key, or with a key that
        /// GetRSAPrivateKey does not return, gives false and a null pair.
        /// </summary>
        public static bool TryGetPrivateKey(this X509Certificate2 cert, out AsymmetricCipherKeyPair privateKey)
        {
            privateKey = null;
            if (!cert.HasPrivateKey)
                return false;
            using RSA rsaKey = cert.GetRSAPrivateKey();
            // Every branch exports the full private parameters and converts them in the same way;
            // the .NET key is disposed on return because of the using declaration.
            if (rsaKey is RSACng rsaCng)
            {
                RSAParameters info = rsaCng.ExportParameters(includePrivateParameters: true);
                privateKey = Certificates.BouncyCastle.DotNetUtilities.GetRsaKeyPair(info);
                return true;
            }
            else if (rsaKey is RSACryptoServiceProvider rsa)
            {
                RSAParameters info = rsa.ExportParameters(includePrivateParameters: true);
                privateKey = Certificates.BouncyCastle.DotNetUtilities.GetRsaKeyPair(info);
                return true;
            }
            else if (rsaKey != null)
            {
                RSAParameters info = rsaKey.ExportParameters(includePrivateParameters: true);
                privateKey = Certificates.BouncyCastle.DotNetUtilities.GetRsaKeyPair(info);
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Converts a X509Certificate, KeyPair and Password to a X509Certificate2 Including private key.
        /// </summary>
        public static X509Certificate2 Convert(this X509Certificate bCert, AsymmetricCipherKeyPair keyPair, string friendlyName, IPasswordFinder password)
        {
            // Create a PKCS#12 store to add certificate with private key
            var pkcs12 = new Pkcs12StoreBuilder().Build();
            // The chain holds only bCert, so no issuer certificates end up in the resulting store.
            var chain = new X509CertificateEntry[] { new(bCert) };
            // Without a key pair the certificate is stored as a plain certificate entry, and the
            // returned X509Certificate2 has no private key.
            if (keyPair != null)
            {
                pkcs12.SetKeyEntry(friendlyName, new AsymmetricKeyEntry(keyPair.Private), chain);
            }
            else
            {
                pkcs12.SetCertificateEntry(friendlyName, chain[0]);
            }

            byte[] pkcs12Bytes;
            using (var memoryStream = new MemoryStream())
            {
                // The password is requested twice, once to save and once to reopen, so the finder
                // must return the same characters each time.
                pkcs12.Save(memoryStream, password.GetPassword(), new SecureRandom());
                pkcs12Bytes = memoryStream.ToArray();
            }

            return new X509Certificate2(
                pkcs12Bytes,
                password: new string(password.GetPassword()),
                keyStorageFlags: X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet
            );
        }

        /// <summary>
        /// Converts a KeyPair and Password to a X509Certificate2 Including private key.
        /// </summary>
        public static X509Certificate2 Convert(this AsymmetricCipherKeyPair keyPair, string friendlyName, IPasswordFinder password)
        {
            // Create a PKCS#12 store to add certificate with private key
            var pkcs12 = new Pkcs12StoreBuilder().Build();
            // The key entry has no certificate chain, so the store contains a private key but no
            // certificate.
            pkcs12.SetKeyEntry(friendlyName, new AsymmetricKeyEntry(keyPair.Private), null);

            byte[] pkcs12Bytes;
            using (var memoryStream = new MemoryStream())
            {
                pkcs12.Save(memoryStream, password.GetPassword(), new SecureRandom());
                pkcs12Bytes = memoryStream.ToArray();
            }

            return new X509Certificate2(
                pkcs12Bytes,
                password: new string(password.GetPassword()),
                keyStorageFlags: X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet
            );
        }
    }
}
