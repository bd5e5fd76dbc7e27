namespace Certificates.Model.Types;

public enum CertificatePurpose
{
    SelfSigned,
    ClientServerTLS,
    CertificateAuthority,
    Intermediate,

    /// <summary>A root CA is a certificate authority (same default usages).</summary>
    RootCA = CertificateAuthority,
}
