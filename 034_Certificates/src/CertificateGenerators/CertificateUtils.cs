/*
 * Picks an RSA or ECDSA CertificateGenerator by checking whether the algorithm string contains
 * "ecdsa", ignoring case, and forwards the call to it. Requests and generated certificates use the
 * request's SigningAlgorithm text, while signed certificates use the CSR's signature algorithm OID
 * string.
 */
using System;
using Certificates.Model.Request;
using Certificates.Model.Response;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;

namespace Certificates.CertificateGenerators;

public static class CertificateUtils
{
    private const string EcdsaAlgorithm = "ecdsa";

    /// <summary>
    /// A new generator instance is created for each call, so nothing is shared between calls.
    /// </summary>
    public static BouncyCertificateOperationResponse CreateCertificate(CertificateOperationRequest request, AsymmetricCipherKeyPair pair = null)
        => CreateCertificateGenerator(request.SigningAlgorithm).GenerateCertificate(request, pair);

    public static Pkcs10CertificationRequest CreateCSR(CertificateOperationRequest request, AsymmetricCipherKeyPair pair = null)
        => CreateCertificateGenerator(request.SigningAlgorithm).CreateCSR(request, pair);

    /// <summary>
    /// The dotted OID string is passed to the selector; the generator's key type is irrelevant here
    /// because GenerateSignedCertificate generates no keys.
    /// </summary>
    public static X509Certificate GenerateSignedCertificate(Pkcs10CertificationRequest cerRequest, X509Certificate issuer, AsymmetricCipherKeyPair issuerKeyPair, DateTime startDate, DateTime endDate)
        => CreateCertificateGenerator(cerRequest.SignatureAlgorithm.Algorithm.ToString()).GenerateSignedCertificate(cerRequest, issuer, issuerKeyPair, startDate, endDate);

    private static CertificateGenerator CreateCertificateGenerator(string signingAlgorithm)
    {
        // Any string that lacks "ecdsa", including an unrecognised one, falls through to RSA.
        if (!signingAlgorithm.Contains(EcdsaAlgorithm, StringComparison.OrdinalIgnoreCase))
            return new RsaCertificateGenerator();
        else
            return new EcdsaCertificateGenerator();
    }
}
