using Certificates.Extensions;
using Certificates.Model.Types;

namespace Certificates.Model.Request;

/// <summary>
/// What to create: self-signed certificate (CertificateUtils.CreateCertificate) or CSR (CertificateUtils.CreateCSR).
/// </summary>
public class CertificateOperationRequest
{
    public const string DefaultSigningAlgorithm = "SHA256WithRSA";

    public CertificateOperationRequest() : this(CertificatePurpose.SelfSigned) { }

    public CertificateOperationRequest(CertificatePurpose purpose)
    {
        KeyUsage = CertificateKeyUsageExtensions.GetDefaultKeyUsage(purpose);
        ExtendedKeyUsage = CertificateKeyUsageExtensions.GetDefaultExtendedKeyUsage(purpose);
    }

    public string Subject { get; set; }

    /// <summary>"DNS:name", "IP:address", "E:mail", "URI:uri" ...</summary>
    public string[] AlternativeNames { get; set; }

    public ulong? SerialNumber { get; set; }

    public DateTime StartDate { get; set; }

    public DateTime Expiration { get; set; }

    public bool IsCACertificate { get; set; }

    public CertificateKeyUsage KeyUsage { get; set; }

    public CertificateExtendedKeyUsage ExtendedKeyUsage { get; set; }

    /// <summary>Name or part of a name of a Bouncy Castle signature algorithm (e.g. SHA256WithRSA, SHA256WithECDSA).</summary>
    public string SigningAlgorithm { get; set; } = DefaultSigningAlgorithm;

    /// <summary>Key length in bits; null = the generator's default.</summary>
    public int? KeyLength { get; set; }

    /// <summary>The tool's name for <see cref="KeyLength"/>.</summary>
    public int? RSAKeyBits { get => KeyLength; set => KeyLength = value; }

    public string CertificateFile { get; set; }

    public string CertificateKeyFile { get; set; }
}
