/*
 * Packs a certificate, an optional private key and an optional set of other certificates into
 * PKCS#12 bytes or a PFX file. When other certificates are given, BuildCertificateChainBC orders
 * them by building a PKIX path from the certificate to a self-issued anchor, with revocation
 * checking switched off. The key entry holds the whole chain under the leaf's CN, and the
 * remaining chain certificates become separate entries named by their own CN. The store is saved
 * with DER encoding and then converted to definite-length encoding.
 */
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Pkix;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;

using System.Collections.Generic;
using System.IO;
using System.Linq;


namespace Certificates.Extensions
{
    public static class Pkcs12StoreExtensions
    {
        public static byte[] GeneratePkcs12(this X509Certificate bCert, AsymmetricKeyParameter privateKey, ICollection<X509Certificate> bChain, IPasswordFinder password)
        {
            var certificateEntries = new List<X509CertificateEntry>();

            var builder = new Pkcs12StoreBuilder();
            builder.SetUseDerEncoding(true);
            Pkcs12Store pkcsStore = builder.Build();

            // Without extra certificates the store holds only bCert, either as the key entry's
            // chain or, when there is no key, as a certificate entry.
            if (bChain != null && bChain.Any())
            {
                var list = new List<X509Certificate>();
                list.AddRange(bChain);

                var chain = BuildCertificateChainBC(bCert, list).Select(x => new X509CertificateEntry(x));
                certificateEntries.AddRange(chain);
            }
            else
            {
                var entry = new X509CertificateEntry(bCert);
                certificateEntries.Add(entry);
            }

            string friendlyName = bCert.SubjectDN.GetCN();
            if (privateKey != null)
            {
                var pkEntry = new AsymmetricKeyEntry(privateKey);
                // The full ordered chain is attached to the key, and then its first element is
                // removed so that it is not also written as a standalone certificate entry.
                pkcsStore.SetKeyEntry(friendlyName ?? "", pkEntry, certificateEntries.ToArray());
                certificateEntries.RemoveAt(0);
            }

            // When there is no private key, every chain certificate, the first one included, is
            // stored as a certificate entry named by its CN.
            foreach (var certificateEntry in certificateEntries)
            {
                string cn = certificateEntry.Certificate.SubjectDN.GetCN();
                pkcsStore.SetCertificateEntry(cn, certificateEntry);
            }

            byte[] pkcs12Bytes;
            using (var pkcs12Stream = new MemoryStream())
            {
                pkcsStore.Save(pkcs12Stream, password.GetPassword(), BouncyCastleCertificatesExtensions.GetSecureRandom());
                pkcs12Bytes = pkcs12Stream.ToArray();
            }

            // Re-encodes the saved store with definite lengths.
            return Pkcs12Utilities.ConvertToDefiniteLength(pkcs12Bytes);
        }

        private static IEnumerable<X509Certificate> BuildCertificateChainBC(X509Certificate bCert, List<X509Certificate> additional)
        {
            // A single extra certificate with the leaf's subject is returned as it is, without
            // building any path.
            if (additional.Count == 1 && bCert.SubjectDN.Equivalent(additional[0].SubjectDN))
            {
                return additional;
            }

            var builder = new PkixCertPathBuilder();
            var collection = new List<X509Certificate>() { bCert };
            var anchors = new HashSet();
            var intermediates = new List<X509Certificate>();

            foreach (var x509Cert in additional)
            {
                // Certificates are deduplicated by subject DN, and the first one seen for each
                // subject is kept.
                if (!intermediates.Any(x => x.SubjectDN.Equivalent(x509Cert.SubjectDN)))
                {
                    intermediates.Add(x509Cert);
                }
            }

            foreach (var x509Cert in intermediates)
            {
                if (x509Cert.IssuerDN.Equivalent(x509Cert.SubjectDN))
                {
                    anchors.Add(new TrustAnchor(x509Cert, null));
                    continue;
                }

                // Certificates that share the leaf's subject are left out of the store so the
                // builder cannot mistake them for the target.
                if (!bCert.SubjectDN.Equivalent(x509Cert.SubjectDN))
                {
                    collection.Add(x509Cert);
                }
            }

            var selector = new X509CertStoreSelector();
            selector.Certificate = bCert;
            collection.Add(selector.Certificate);

            // Without a self-issued certificate there is no anchor, and only the leaf is returned,
            // so intermediates are dropped.
            if (anchors.Count == 0)
            {
                return new X509Certificate[] { bCert };
            }

            PkixBuilderParameters parameters = new PkixBuilderParameters(anchors, selector);
            {
                parameters.IsRevocationEnabled = false;
            }

            var @params = new X509CollectionStoreParameters(collection);
            parameters.AddStore(X509StoreFactory.Create("Certificate/Collection", @params));

            // The builder throws when no path from the leaf to an anchor can be found, and that
            // exception reaches the caller of GeneratePkcs12.
            var result = builder.Build(parameters);
            var anchor = result.TrustAnchor;
            var retval = new List<X509Certificate>();
            // The built path starts at the leaf and stops below the anchor, so the anchor
            // certificate is appended afterwards to complete the chain.
            retval.AddRange(result.CertPath.Certificates.Cast<X509Certificate>());
            if (anchor != null)
                retval.Add(anchor.TrustedCert);

            return retval;
        }

        public static void StorePFX(this X509Certificate bCert, string file, AsymmetricKeyParameter privateKey, ICollection<X509Certificate> bChain, IPasswordFinder password)
        {
            var bytes = GeneratePkcs12(bCert, privateKey, bChain, password);
            // The bytes are built before the old file is deleted, so a failure while building
            // leaves an existing file in place.
            if (File.Exists(file))
                File.Delete(file);
            using var fs = new FileStream(file, FileMode.CreateNew);

            fs.Write(bytes, 0, bytes.Length);
        }
    }
}
