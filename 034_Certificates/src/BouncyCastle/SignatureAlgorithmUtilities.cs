using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Certificates.BouncyCastle;

public static class SignatureAlgorithmUtilities
{
    /// <summary>
    /// Signature algorithm OID (e.g. of a CSR) -> the name Asn1SignatureFactory takes (e.g. 1.2.840.113549.1.1.11 -> SHA256WITHRSA).
    /// </summary>
    public static bool TryGetAlgoritmName(string oid, out string name)
    {
        name = new X509V3CertificateGenerator()
            .SignatureAlgNames
            .OfType<string>()
            .OrderBy(x => x.Length)
            .FirstOrDefault(x => SignerUtilities.GetObjectIdentifier(x)?.Id == oid);

        return name != null;
    }
}
