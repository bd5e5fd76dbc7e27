/*
 * Pairs the source and the destination package of a conversion.
 */
namespace CertificatesTool.Data
{
    public class ConvertCertificateArgs
    {
        public CertificatePairPackage InCertificate { get; set; }

        public CertificatePairPackage OutCertificate { get; set; }
    }
}
