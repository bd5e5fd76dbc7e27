/*
 * Chain flags written by SetBChain for a certificate package.
 */
namespace CertificatesTool.Data
{
    public class CertificateStates
    {
        public bool IsSelfSigned { get; set; }

        public bool IsChain { get; set; }
    }
}
