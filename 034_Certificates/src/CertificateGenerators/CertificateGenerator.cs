/*
 * Builds self-signed certificates, PKCS#10 signing requests, and certificates issued from a
 * request, and leaves only key-pair generation and the default key size to subclasses.
 * GenerateCertificate and CreateCSR each take a caller's key pair or create one through
 * GenerateKeyPair, which relies on CreateKeyPairGenerator and DefaultKeyLenght. In both, a CA
 * request replaces the requested key usages with the RootCA defaults. GenerateSignedCertificate
 * creates no key: it copies the subject, public key and requested extensions out of a CSR and
 * signs the result with the issuer's private key.
 */
using System;

using Certificates.Extensions;
using Certificates.Model.Request;
using Certificates.Model.Response;

using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;

using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;

using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Certificates.CertificateGenerators;

public abstract class CertificateGenerator
{
    /// <summary>
    /// Key size used when the request leaves KeyLength null; the concrete generator decides what
    /// the number means, a modulus size for RSA or a curve size for EC.
    /// </summary>
    protected abstract int DefaultKeyLenght { get; }

    /// <summary>
    /// Must return a fresh generator on each call, because GenerateKeyPair initialises it with the
    /// random source and key size for that one pair.
    /// </summary>
    protected abstract IAsymmetricCipherKeyPairGenerator CreateKeyPairGenerator();

    /// <summary>
    /// Produces a self-signed certificate: the same key pair and serial number fill both the
    /// subject and issuer slots, so the certificate is signed with its own private key.
    /// </summary>
    public BouncyCertificateOperationResponse GenerateCertificate(CertificateOperationRequest request, AsymmetricCipherKeyPair pair = null)
    {
        var random = BouncyCastleCertificatesExtensions.GetSecureRandom();
        // A caller-supplied serial is converted to a BigInteger; otherwise a random one is drawn
        // from the same SecureRandom that may also create the key pair.
        var serialNumber = request.SerialNumber.HasValue ? request.SerialNumber.Value.ConvertToBigInteger() : BouncyCastleCertificatesExtensions.GenerateSerialNumber(random);

        // Convert KeyUsage and ExtendedKeyUsage to Bouncy Castle keyUsage and keyPurposes
        var keyUsage = request.KeyUsage.Convert();
        var extendedKeyUsage = request.ExtendedKeyUsage.Convert();

        // For CA requests the usages converted just above are discarded and replaced with the
        // RootCA defaults, so the caller's KeyUsage and ExtendedKeyUsage have no effect.
        if (request.IsCACertificate)
        {
            keyUsage = CertificateKeyUsageExtensions.GetDefaultKeyUsage(Model.Types.CertificatePurpose.RootCA).Convert();
            extendedKeyUsage = CertificateKeyUsageExtensions.GetDefaultExtendedKeyUsage(Model.Types.CertificatePurpose.RootCA).Convert();
        }

        // Only a null pair triggers generation; a pair passed in is used unchanged, even if its
        // size differs from request.KeyLength.
        pair ??= GenerateKeyPair(random, request.KeyLength ?? DefaultKeyLenght);

        var gRequest = new BouncyCertificateRequest
        {
            ExtendedKeyUsages = extendedKeyUsage,
            Usage = keyUsage,

            SubjectKeyPair = pair,
            SubjectSerialNumber = serialNumber,

            IssuerKeyPair = pair,
            IssuerSerialNumber = serialNumber,

            // Set the signature algorithm
            SignatureAlgorithm = request.SigningAlgorithm.GetSignatureAlgorithm()
        };

        return new BouncyCertificateOperationResponse(request.GenerateCertificate(gRequest), gRequest);
    }

    /// <summary>
    /// Builds a PKCS#10 request signed with the subject's own private key, carrying its extensions
    /// in an extension-request attribute that GenerateSignedCertificate reads back later.
    /// </summary>
    public Pkcs10CertificationRequest CreateCSR(CertificateOperationRequest request, AsymmetricCipherKeyPair pair = null)
    {
        var random = BouncyCastleCertificatesExtensions.GetSecureRandom();

        pair ??= GenerateKeyPair(random, request.KeyLength ?? DefaultKeyLenght);

        // Create certificate extensions
        var extGen = new X509ExtensionsGenerator();

        bool isCA = request.IsCACertificate;
        // BasicConstraints is marked critical only for CA requests; for other requests it is still
        // added, as non-critical with CA=false.
        extGen.AddExtension(X509Extensions.BasicConstraints, isCA, new BasicConstraints(request.IsCACertificate));

        // Convert Key usage and Extnded key usage to bouncy castle format and add them as extensions
        KeyUsage ku;
        KeyPurposeID[] ekus;
        if (request.IsCACertificate)
        {
            ku = CertificateKeyUsageExtensions.GetDefaultKeyUsage(Model.Types.CertificatePurpose.RootCA).Convert();
            ekus = CertificateKeyUsageExtensions.GetDefaultExtendedKeyUsage(Model.Types.CertificatePurpose.RootCA).Convert();
        }
        else
        {
            ku = request.KeyUsage.Convert();
            ekus = request.ExtendedKeyUsage.Convert();
        }

        // KeyUsage is always critical and ExtendedKeyUsage never is, whatever the request says.
        extGen.AddExtension(X509Extensions.KeyUsage, true, ku);
        extGen.AddExtension(X509Extensions.ExtendedKeyUsage, false, new ExtendedKeyUsage(ekus));

        // The null-conditional comparison is false for both a null and an empty array, so the
        // SubjectAlternativeName extension is added only when at least one name is present.
        if (request.AlternativeNames?.Length > 0)
        {
            var snames = request.AlternativeNames.Convert2GeneralName().ToArray();
            extGen.AddExtension(X509Extensions.SubjectAlternativeName, false, new GeneralNames(snames));
        }
        // attributes
        var signatureAlgorithm = request.SigningAlgorithm.GetSignatureAlgorithm();

        // Collects every extension into a single PKCS#9 extensionRequest attribute, which is where
        // GenerateSignedCertificate looks for them.
        var attribute = new AttributeX509(PkcsObjectIdentifiers.Pkcs9AtExtensionRequest, new DerSet(extGen.Generate()));
        var subjectDN = new X509Name(request.Subject);


        return new Pkcs10CertificationRequest(
            signatureAlgorithm,
            subjectDN,
            pair.Public,
            new DerSet(attribute),
            pair.Private);
    }

    /// <summary>
    /// Issues a certificate for a CSR: the serial number is random, the issuer name comes from the
    /// issuer certificate's subject, and the validity period is exactly startDate to endDate.
    /// </summary>
    public X509Certificate GenerateSignedCertificate(
        Pkcs10CertificationRequest cerRequest,
        X509Certificate issuer,
        AsymmetricCipherKeyPair issuerKeyPair, DateTime startDate, DateTime endDate)
    {
        var certificateGenerator = new X509V3CertificateGenerator();
        var random = BouncyCastleCertificatesExtensions.GetSecureRandom();
        {
            certificateGenerator.SetSerialNumber(BouncyCastleCertificatesExtensions.GenerateSerialNumber(random));

            certificateGenerator.SetIssuerDN(issuer.SubjectDN);
            certificateGenerator.SetNotBefore(startDate);
            certificateGenerator.SetNotAfter(endDate);

            // Grab the Subject, Attributes and Public key from the CSR
            var info = cerRequest.GetCertificationRequestInfo();

            certificateGenerator.SetSubjectDN(info.Subject);
            certificateGenerator.SetPublicKey(cerRequest.GetPublicKey());

            var attributes = info.Attributes;
            // Requests without attributes yield a certificate that has no extensions besides any
            // copied CRL distribution point.
            if (attributes != null)
            {
                for (int i = 0; i < attributes.Count; i++)
                {
                    var attr = AttributePkcs.GetInstance(attributes[i]);
                    if (attr.AttrType.Equals(PkcsObjectIdentifiers.Pkcs9AtExtensionRequest))
                    {
                        // Only the first value of an extensionRequest attribute is read; each
                        // extension keeps the OID, criticality and value it had in the CSR.
                        var x509Ext = X509Extensions.GetInstance(attr.AttrValues[0]);
                        foreach (DerObjectIdentifier ext in x509Ext.ExtensionOids)
                        {
                            var extension = x509Ext.GetExtension(ext);
                            certificateGenerator.AddExtension(ext, extension.IsCritical, extension.GetParsedValue());
                        }
                    }
                }
            }

            // When the issuer publishes a CRL distribution point, the new certificate inherits it
            // with the same criticality; issuers without extensions are handled by the
            // null-conditional.
            var crlDistPoint = issuer.CertificateStructure.TbsCertificate.Extensions?.GetExtension(X509Extensions.CrlDistributionPoints);
            if (crlDistPoint != null)
            {
                var oDist = crlDistPoint.GetParsedValue();
                certificateGenerator.AddExtension(
                    X509Extensions.CrlDistributionPoints, crlDistPoint.IsCritical, oDist);
            }
        }

        // The algorithm name is derived from the signature algorithm OID of the CSR; an OID with
        // no mapping ends the call with NotSupportedException.
        if (!BouncyCastle.SignatureAlgorithmUtilities.TryGetAlgoritmName(cerRequest.SignatureAlgorithm.Algorithm.Id, out var algoritmName))
            throw new NotSupportedException($"Unsupported signature algorithm: {cerRequest.SignatureAlgorithm}");

        // The issuer's key signs: the request's digest is kept, with the issuer's key type (RSA or ECDSA).
        bool ecIssuer = issuerKeyPair.Private is ECPrivateKeyParameters;
        // For example, a CSR signed with "SHA256WITHRSA" and an EC issuer key gives Substring(0,
        // IndexOf("WITH") + 4) = "SHA256WITH", to which "ECDSA" is appended, making
        // "SHA256WITHECDSA"; when the key type already matches, the name is left unchanged.
        if (ecIssuer != algoritmName.Contains("ECDSA"))
            algoritmName = algoritmName.Substring(0, algoritmName.IndexOf("WITH") + 4) + (ecIssuer ? "ECDSA" : "RSA");

        var signatureFactory = new Asn1SignatureFactory(algoritmName, issuerKeyPair.Private);

        var result = certificateGenerator.Generate(signatureFactory);

        return result;
    }

    /// <summary>
    /// Generates a pair of the subclass's key type; keyBits is passed through as the generation
    /// strength without being checked.
    /// </summary>
    private AsymmetricCipherKeyPair GenerateKeyPair(SecureRandom random, int keyBits)
    {
        var generator = CreateKeyPairGenerator();
        var genParams = new KeyGenerationParameters(random, keyBits);

        generator.Init(genParams);
        return generator.GenerateKeyPair();
    }
}
