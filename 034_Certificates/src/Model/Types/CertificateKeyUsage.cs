namespace Certificates.Model.Types;

/// <summary>
/// X.509 key usage bits (RFC 5280 4.2.1.3); mapped to Bouncy Castle by CertificateKeyUsageExtensions.Convert.
/// </summary>
[Flags]
public enum CertificateKeyUsage
{
    digitalSignature = 1 << 0,
    nonRepudiation = 1 << 1,
    keyEncipherment = 1 << 2,
    dataEncipherment = 1 << 3,
    keyAgreement = 1 << 4,
    keyCertSign = 1 << 5,
    cRLSign = 1 << 6,
    encipherOnly = 1 << 7,
    decipherOnly = 1 << 8,
}
