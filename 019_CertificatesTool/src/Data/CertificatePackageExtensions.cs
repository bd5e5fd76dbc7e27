/*
 * Extension methods on CertificatePairPackage that test for a private key, set the expected file
 * formats for BouncyCastle or Windows, store chains and resolve the output type. SetBChain first
 * runs OrderChain, then stores the leading certificate as the package certificate and updates the
 * chain and self-signed states. OrderChain links each certificate to its issuer by matching
 * IssuerDN to SubjectDN, picks the leaf, and walks up toward the root.
 */
using Certificates.BouncyCastle;
using Certificates.Extensions;
using Org.BouncyCastle.X509;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace CertificatesTool.Data
{
    public static class CertificatePackageExtensions
    {
        public static bool HasPrivateKey(this CertificatePairPackage package)
        {
            // True if either form of key is loaded: a BouncyCastle key pair or a Windows
            // certificate that carries its private key.
            var winKey = package.WinCertificate != null && package.WinCertificate.HasPrivateKey;
            return package.BPrivateKey != null | winKey;
        }

        public static void BouncyRequired(this CertificatePairPackage package)
        {
            package.Expectation.ExpectedMainFileFormat = FileFormat.BCertificate;
            package.Expectation.ExpectedPrivateKeyFileFormat = FileFormat.BPrivateKey;
        }

        public static void WindowsRequired(this CertificatePairPackage package)
        {
            package.Expectation.ExpectedMainFileFormat = FileFormat.WinCertificate;
            package.Expectation.ExpectedPrivateKeyFileFormat = FileFormat.WinPrivateKey;
        }

        public static void BouncyRequired(this ICollection<CertificatePairPackage> packages)
        {
            foreach (var item in packages)
            {
                item.BouncyRequired();
            }
        }

        public static void SetBChain(this CertificatePairPackage package, BChainCollection chain)
        {
            if (chain == null)
                throw new ArgumentNullException(nameof(chain));

            // we need to order by
            chain = OrderChain(chain);

            var cert = chain?.FirstOrDefault();
            // The count is taken after ordering, and ordering removes duplicates, so two copies of
            // one certificate count as one and give false.
            var isChain = chain?.Count > 1;

            package.BChain = chain;
            package.BCertificate = cert;

            package.States.IsChain = isChain;

            // Self-signed is only evaluated for a lone certificate; for a real chain, IsSelfSigned
            // keeps whatever value it had before.
            if (!isChain)
                package.States.IsSelfSigned = cert?.IsSelfSigned() ?? false;
        }

        /// <summary>
        /// Sort chain, we want start from leaf and traverse up to the root
        /// </summary>
        public static BChainCollection OrderChain(BChainCollection chain)
        {
            // An empty chain or a single certificate has nothing to order and is returned as the
            // same instance.
            if (chain.Count <= 1)
                return chain;

            // Duplicates are removed first, and each node gets its position as Index; ToDictionary
            // throws if two different certificates share a SubjectDN.
            var dict = chain.Distinct(new X509CertificateEqualityComparer())
                                .Select((x, i) => new NestedCertificateOrderNode(i, x))
                                    .ToDictionary(x => x.Certificate.SubjectDN);

            foreach (var item in dict)
            {
                if (dict.TryGetValue(item.Value.Certificate.IssuerDN, out var refCert))
                {
                    refCert.IsReferencedFromIndex = item.Value.Index;
                    item.Value.IsReferencingToIndex = refCert.Index;
                }
            }

            // we are starting from the leaf = client to the root, so the IsReferencedFromIndex == -1
            var startNode = dict.FirstOrDefault(x => x.Value.IsReferencedFromIndex == NestedCertificateOrderNode.NonIndex);

            // Used when every node is referenced by some other node; Single throws unless exactly
            // one node has equal RefFrom and RefTo indexes.
            if (!dict.Where(x => x.Value.IsReferencedFromIndex == NestedCertificateOrderNode.NonIndex).Any())
                startNode = dict.Single(x => x.Value.IsReferencedFromIndex == x.Value.IsReferencingToIndex);

            var resultList = new List<X509Certificate>
            {
                startNode.Value.Certificate
            };

            var currentNode = startNode.Value;

            // we need to traverse until next cert will ref to itself, recognize by index
            while (currentNode.IsReferencingToIndex != NestedCertificateOrderNode.NonIndex && currentNode.IsReferencingToIndex != currentNode.Index && resultList.Count < chain.Count)
            {
                // This lookup succeeds whenever IsReferencingToIndex is set, because that index
                // was only assigned after the same lookup succeeded.
                if (dict.TryGetValue(currentNode.Certificate.IssuerDN, out var nextRef))
                {
                    resultList.Add(nextRef.Certificate);
                    currentNode = nextRef;
                }
            }

            return new BChainCollection(resultList);
        }

        /// <summary>
        /// Unlike SetBChain, this method does not reorder the chain or update States; a null chain
        /// sets both WinChain and WinCertificate to null.
        /// </summary>
        public static void SetWinChain(this CertificatePairPackage package, ICollection<X509Certificate2> chain)
        {
            package.WinChain = chain;
            package.WinCertificate = chain?.FirstOrDefault();
        }

        public static Boolean IsInput(this CertificatePairPackage package) => package.Expectation.IsInput;

        public static Boolean IsOutput(this CertificatePairPackage package) => !package.Expectation.IsInput;

        public static FileCertificateType GetOutputFileExtension(this CertificatePairPackage package)
        {
            if (!package.Expectation.ExpectedOutputType.HasValue)
                return FileCertificateType.Pem;

            return package.Expectation.ExpectedOutputType.Value;
        }

        /// <summary>
        /// Graph node used only by OrderChain; NonIndex (-1) marks a missing link in either
        /// direction.
        /// </summary>
        class NestedCertificateOrderNode
        {
            public const int NonIndex = -1;

            public NestedCertificateOrderNode(int index, X509Certificate certificate)
            {
                Index = index;
                Certificate = certificate;

                IsReferencingToIndex = NonIndex;
                IsReferencedFromIndex = NonIndex;
            }

            public Int32 IsReferencedFromIndex { get; set; }

            public Int32 IsReferencingToIndex { get; set; }

            public Int32 Index { get; set; }

            public X509Certificate Certificate { get; set; }
        }
    }
}
