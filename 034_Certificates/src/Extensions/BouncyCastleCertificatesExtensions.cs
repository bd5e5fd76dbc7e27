/*
 * Extension helpers around BouncyCastle X.509 types: reading facts from a certificate, building
 * and signing a v3 certificate, producing random serials, and checking signatures.
 * GenerateCertificate takes names and dates from a CertificateOperationRequest, and keys, serials,
 * signature algorithm and extended usages from a BouncyCertificateRequest. It adds the extensions
 * through the private setters, then signs with the issuer private key. PEMFileExtensions also
 * calls GetSecureRandom when encrypting private keys.
 */
using System.Security.Cryptography;
using System.Text;
using Certificates.BouncyCastle;
using Certificates.Model.Request;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;

namespace Certificates.Extensions;

public static class BouncyCastleCertificatesExtensions
{
    /// <summary>
    /// Returns false both when the BasicConstraints extension is absent and when its value cannot
    /// be read as one; otherwise the extension's cA flag decides.
    /// </summary>
    public static bool IsCA(this X509Certificate cert)
    {
        Asn1OctetString? ext = cert.GetExtensionValue(X509Extensions.BasicConstraints);
        if (ext == null)
        {
            return false;
        }

        var basicConstraintsValue = X509ExtensionUtilities.FromExtensionValue(ext);
        var bc = BasicConstraints.GetInstance(basicConstraintsValue);

        if (bc == null)
        {
            return false;
        }

        return bc.IsCA();
    }


    /// <summary>
    /// SHA-1 over the full DER encoding, written as upper-case hex with two digits per byte, so the
    /// result is always 40 characters.
    /// </summary>
    public static string GetThumbprint(this X509Certificate cert)
    {
        byte[] hashed = SHA1.HashData(cert.GetEncoded());
        StringBuilder sb = new StringBuilder(hashed.Length * 2);
        foreach (byte b in hashed)
        {
            sb.Append(b.ToString("X2"));
        }

        return sb.ToString();
    }

    public static string GetRawData(this X509Certificate cert) => Convert.ToBase64String(cert.GetEncoded());

    /// <summary>
    /// ToByteArray gives signed big-endian bytes, so a serial whose top bit is set gets a leading
    /// zero byte: serial 0x80 prints as "0080".
    /// </summary>
    public static string GetSerialAsHex(this X509Certificate cert)
    {
        var asBites = cert.SerialNumber.ToByteArray();
        StringBuilder sb = new StringBuilder(asBites.Length * 2);
        foreach (byte b in asBites)
        {
            sb.Append(b.ToString("X2"));
        }

        return sb.ToString();
    }

    #region Mappings

    /// <summary>
    /// See https://tools.ietf.org/html/rfc2459#section-4.2.1.9, for more details
    /// Support generation of signed and verified x509v3 certificates
    /// </summary>    
    internal static X509Certificate GenerateCertificate(this CertificateOperationRequest request,
        BouncyCertificateRequest bcRequest)
    {
        // Subject and issuer names are both built from request.Subject, and basic constraints are
        // marked critical only for CA certificates. After signing, CheckValidity throws if
        // StartDate lies outside the validity window, and Verify throws if the signature fails
        // against the issuer public key. A bad date range or a mismatched key pair therefore
        // surfaces as an exception instead of a returned certificate.
        var generator = new X509V3CertificateGenerator();
        var serialNumber = bcRequest.SubjectSerialNumber;
        generator.SetSerialNumber(serialNumber);

        var distinguishedName = new X509Name(request.Subject);
        var issuerDn = new X509Name(request.Subject);
        generator.SetIssuerDN(issuerDn);
        generator.SetNotBefore(request.StartDate);
        generator.SetNotAfter(request.Expiration);
        generator.SetSubjectDN(distinguishedName);
        generator.SetPublicKey(bcRequest.SubjectKeyPair.Public);

        generator.AddAuthorityKeyIdentifier(
            issuerDistinguishedName: issuerDn,
            issuerKeyPair: bcRequest.IssuerKeyPair,
            issuerSerialNumber: bcRequest.IssuerSerialNumber);

        generator.AddSubjectKeyIdentifier(bcRequest.SubjectKeyPair);

        generator.AddBasicConstraints(isCritical: request.IsCACertificate, isCA: request.IsCACertificate);

        generator.AddExtendedKeyUsage(bcRequest.ExtendedKeyUsages);

        var asf = new Asn1SignatureFactory(bcRequest.SignatureAlgorithm, bcRequest.IssuerKeyPair.Private);
        var bouncyCert = generator.Generate(asf);
        bouncyCert.CheckValidity(request.StartDate);
        bouncyCert.Verify(bcRequest.IssuerKeyPair.Public);

        return bouncyCert;
    }

    /// <summary>
    /// Returns the shortest of the generator's known signature algorithm names that contains the
    /// substring, ignoring case, or null when none does.
    /// </summary>
    internal static string? GetSignatureAlgorithm(this string nameSubstring)
    {
        X509V3CertificateGenerator gen = new();

        return gen
            .SignatureAlgNames
            .OfType<string>()
            .OrderBy(x => x.Length)
            .FirstOrDefault(x => x.Contains(nameSubstring, StringComparison.OrdinalIgnoreCase));
    }

    #endregion

    #region Utilities

    public static SecureRandom GetSecureRandom()
    {
        return new SecureRandom(new CryptoApiRandomGenerator());
    }

    public static Org.BouncyCastle.Math.BigInteger GenerateSerialNumber(this SecureRandom random)
    {
        Org.BouncyCastle.Math.BigInteger serialNumber;
        // Repeats until the low 64 bits are non-zero, so a returned serial is never zero.
        do
        {
            serialNumber = random.GetRandomBigInt64();
        } while (serialNumber.LongValue == 0);

        return serialNumber;
    }

    public static Org.BouncyCastle.Math.BigInteger GetRandomBigInt64(this SecureRandom random)
    {
        // Draws from 1 to long.MaxValue inclusive, so serials are positive and fit a signed 64-bit
        // value.
        return BigIntegers.CreateRandomInRange(
            Org.BouncyCastle.Math.BigInteger.One, Org.BouncyCastle.Math.BigInteger.ValueOf(long.MaxValue), random);
    }

    public static Org.BouncyCastle.Math.BigInteger ConvertToBigInteger(this ulong value)
    {
        var bytes = BitConverter.GetBytes(value);
        if (BitConverter.IsLittleEndian)
        {
            // GetBytes uses machine byte order; reversing on little-endian hosts yields the
            // big-endian order that the BigInteger constructor reads.
            Array.Reverse(bytes);
        }

        // Sign 1 reads the bytes as an unsigned magnitude, so ulong.MaxValue becomes
        // 18446744073709551615, not -1.
        return new Org.BouncyCastle.Math.BigInteger(1, bytes);
    }

    #region Extension Setters (not for public usage)

    /// <summary>
    /// See https://tools.ietf.org/html/rfc2459#section-4.2.1.9, for more details
    /// </summary>
    private static void AddAuthorityKeyIdentifier(this X509V3CertificateGenerator cg,
        X509Name issuerDistinguishedName, AsymmetricCipherKeyPair issuerKeyPair,
        Org.BouncyCastle.Math.BigInteger issuerSerialNumber)
    {
        // Identifies the issuer by a key identifier derived from its public key, plus its name and
        // serial; the extension is added as non-critical.
        var authorityKeyIdentifier = new AuthorityKeyIdentifier(
            SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(issuerKeyPair.Public),
            new GeneralNames(new GeneralName(issuerDistinguishedName)),
            issuerSerialNumber);
        cg.AddExtension(X509Extensions.AuthorityKeyIdentifier.Id, false, authorityKeyIdentifier);
    }

    private static void AddSubjectKeyIdentifier(this X509V3CertificateGenerator cg,
        AsymmetricCipherKeyPair subjectKeyPair)
    {
        var subjectKeyIdentifier =
            new SubjectKeyIdentifier(SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(subjectKeyPair.Public));
        cg.AddExtension(X509Extensions.SubjectKeyIdentifier.Id, false, subjectKeyIdentifier);
    }

    private static void AddBasicConstraints(this X509V3CertificateGenerator cg, bool isCritical, bool isCA)
    {
        cg.AddExtension(X509Extensions.BasicConstraints.Id, isCritical, new BasicConstraints(isCA));
    }

    private static void AddExtendedKeyUsage(this X509V3CertificateGenerator cg, KeyPurposeID[]? usages)
    {
        // Null or empty arrays add no extension, rather than an empty ExtendedKeyUsage.
        if (usages != null && usages.Any())
        {
            cg.AddExtension(
                X509Extensions.ExtendedKeyUsage.Id, false, new ExtendedKeyUsage(usages));
        }
    }

    #endregion

    #region Verify

    /// <param name="startDate">Desideration start date</param>
    /// <param name="expirationDate">Desideration expiration date</param>
    public static bool IsValidInRange(this X509Certificate bCert, DateTime startDate, DateTime expirationDate)
    {
        // Only the two endpoints are checked: the certificate must be valid at both startDate and
        // expirationDate.
        return bCert.IsValid(startDate) && bCert.IsValid(expirationDate);
    }

    public static bool TryVerifyChain(this IList<X509Certificate> chain)
    {
        if (chain == null)
        {
            throw new ArgumentNullException(nameof(chain));
        }

        // Zero or one certificate leaves no signature pair to check, so the chain counts as valid.
        if (chain.Count <= 1)
        {
            return true;
        }

        try
        {
            // Chain order is leaf first, with each certificate followed by its issuer. Each entry
            // is verified with the next one's public key, and the last entry's own signature is
            // never checked. Any exception returns false.
            for (int i = 0; i < chain.Count - 1; i++)
            {
                X509Certificate cert = chain[i];
                X509Certificate issuer = chain[i + 1];

                cert.Verify(issuer.GetPublicKey());
            }

            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public static bool IsSelfSigned(this X509Certificate bCert)
    {
        try
        {
            // Verifies with the certificate's own public key; any exception, including a failed
            // check, means it is not self-signed.
            bCert.Verify(bCert.GetPublicKey());
        }
        catch (Exception)
        {
            return false;
        }

        return true;
    }

    #endregion

    #endregion
}
