/*
 * Entry info that also carries the certificate object itself, of any reference type.
 */
namespace CertificatesTool.Data.Response.Generic
{
    public class X509CertificateEntryInfoJson<T> : X509CertificateEntryInfoJson where T : class
    {
        public T Certificate { get; set; }
    }
}
