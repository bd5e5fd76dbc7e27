using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Math;

namespace Certificates.Model.Request;

/// <summary>
/// A CertificateOperationRequest converted to Bouncy Castle terms (keys, serial numbers, usages, algorithm name).
/// </summary>
public class BouncyCertificateRequest
{
    public KeyUsage Usage { get; set; }

    public KeyPurposeID[] ExtendedKeyUsages { get; set; }

    public AsymmetricCipherKeyPair SubjectKeyPair { get; set; }

    public BigInteger SubjectSerialNumber { get; set; }

    public AsymmetricCipherKeyPair IssuerKeyPair { get; set; }

    public BigInteger IssuerSerialNumber { get; set; }

    public string SignatureAlgorithm { get; set; }
}
