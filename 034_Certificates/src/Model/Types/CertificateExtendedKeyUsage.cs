namespace Certificates.Model.Types;

/// <summary>
/// Extended key usages (RFC 5280 4.2.1.12 and Microsoft's); mapped to Bouncy Castle by CertificateKeyUsageExtensions.Convert.
/// </summary>
[Flags]
public enum CertificateExtendedKeyUsage
{
    clientAuth = 1 << 0,
    codeSigning = 1 << 1,
    emailProtection = 1 << 2,
    ipsecEndSystem = 1 << 3,
    ipsecTunel = 1 << 4,
    ipsecUser = 1 << 5,
    macAddress = 1 << 6,
    OCSPSigning = 1 << 7,
    serverAuth = 1 << 8,
    smartCardLogon = 1 << 9,
    timeStamping = 1 << 10,
    anyUsage = 1 << 11,
    msEFS = 1 << 12,
    msCTLSign = 1 << 13,
    msCodeInd = 1 << 14,
    msCodeCom = 1 << 15,
}
