/*
 * Holds the certificate package and the key package passed to a key-match check.
 */
using System.Security.Cryptography.X509Certificates;

namespace CertificatesTool.Data
{
    public class VerifyKeyMatchCertificateArgs
    {
        public CertificatePairPackage InCertificate { get; set; }

        public CertificatePairPackage InKey { get; set; }
    }
}
