/*
 * Reads and writes PEM files with BouncyCastle's PemWriter and PemReader: certificates with an
 * optional private key and chain, standalone keys, and certificate signing requests. Writers call
 * Validate first, so a non-empty password without an encryption algorithm throws before the file
 * is opened. IfPasswordWriteEncrypted then chooses between encrypted and plain key output. Loaders
 * walk PEM objects in file order and pick out requests, key pairs or certificates by runtime type.
 * When only RSA private CRT parameters are present, they rebuild the public key from them.
 */
using System.IO;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;

namespace Certificates.Extensions;

public static class PEMFileExtensions
{
    /// <summary>
    /// Save certificate into file.
    /// Chain entries with the same subject as the certificate are not written again.
    /// </summary>
    /// <param name="chain">collection of any certificates issuers or root in the chain - could be empty list or just null</param>
    /// <exception cref="ArgumentNullException"></exception>
    public static void SavePEM(this X509Certificate certificate, string fileName,
        ICollection<X509Certificate>? chain = null, AsymmetricKeyParameter? privateKey = null,
        IPasswordFinder? password = null, string? encryptAlgorithm = null)
    {
        // Objects are written in this order: the private key (if any), then the certificate, then
        // the chain entries. StreamWriter creates or overwrites the file, and a null chain entry
        // throws partway through, after the earlier objects have already been written.
        if (certificate == null)
        {
            throw new ArgumentNullException(nameof(certificate));
        }

        if (string.IsNullOrEmpty(fileName))
        {
            throw new ArgumentNullException(nameof(fileName));
        }

        Validate(password, encryptAlgorithm);

        using (TextWriter tw = new StreamWriter(fileName))
        {
            var pemWriter = new PemWriter(tw);
            if (privateKey != null)
            {
                IfPasswordWriteEncrypted(pemWriter, privateKey, password, encryptAlgorithm);
            }

            pemWriter.WriteObject(certificate);

            if (chain != null)
            {
                foreach (var intermediateOrRootCertificateFromChain in chain)
                {
                    if (intermediateOrRootCertificateFromChain == null)
                    {
                        throw new ArgumentNullException(nameof(intermediateOrRootCertificateFromChain));
                    }

                    // Entries whose subject DN is equivalent to the certificate's are skipped, so
                    // a chain that includes the certificate itself does not write it twice.
                    if (!intermediateOrRootCertificateFromChain.SubjectDN.Equivalent(certificate.SubjectDN))
                    {
                        pemWriter.WriteObject(intermediateOrRootCertificateFromChain);
                    }
                }
            }
        }
    }

    public static void SaveKeyPEM(this AsymmetricKeyParameter key,
        string file, IPasswordFinder? password, string encryptAlgorithm)
    {
        using (TextWriter tw = new StreamWriter(file))
        {
            var pemWriter = new PemWriter(tw);
            // A null or empty password writes the key in plain form; otherwise the key is
            // encrypted with encryptAlgorithm.
            pemWriter.IfPasswordWriteEncrypted(key, password, encryptAlgorithm);
        }
    }

    private static void IfPasswordWriteEncrypted(this PemWriter pw, AsymmetricKeyParameter key,
        IPasswordFinder? password, string? encryptAlgorithm)
    {
        var passwordChars = password?.GetPassword();
        // Encryption needs both a finder and a non-empty password; a fresh SecureRandom supplies
        // the random bytes for each encrypted write.
        if (password != null && !string.IsNullOrEmpty(new string(passwordChars)))
        {
            var pkGen = new Org.BouncyCastle.OpenSsl.Pkcs8Generator(key, encryptAlgorithm)
            {
                Password = passwordChars
            };
            pw.WriteObject(key, encryptAlgorithm, passwordChars, BouncyCastleCertificatesExtensions.GetSecureRandom());
            return;
        }

        pw.WriteObject(key);
    }

    private static void Validate(IPasswordFinder? pwd, string? algorithm)
    {
        char[]? pwdChars = pwd?.GetPassword();
        // Only a password with at least one character requires an algorithm; null or empty
        // passwords pass.
        if (pwdChars is {Length: > 0} && string.IsNullOrEmpty(algorithm))
        {
            throw new ArgumentNullException(nameof(algorithm));
        }
    }

    public static void SavePEM(this Pkcs10CertificationRequest csr, string file, IPasswordFinder? password = null,
        string? encryptAlgorithm = null)
    {
        Validate(password, encryptAlgorithm);
        using (TextWriter tw = new StreamWriter(file))
        {
            var pemWriter = new PemWriter(tw);
            if (password == null)
            {
                pemWriter.WriteObject(csr);
            }
            else
            {
                pemWriter.WriteObject(csr);
            }
        }
    }

    /// <summary>
    /// Returns the first CSR object in the file, skipping any other objects before it, or null when
    /// the file has none. The password finder is handed to PemReader for encrypted entries.
    /// </summary>
    public static Pkcs10CertificationRequest? LoadCSRfromPEM(this string file, IPasswordFinder? password = null)
    {
        using (StreamReader sr = File.OpenText(file))
        {
            var pemReader = password == null ? new PemReader(sr) : new PemReader(sr, password);
            object? pemObject;

            while ((pemObject = pemReader.ReadObject()) != null)
            {
                if (pemObject is Pkcs10CertificationRequest csr)
                {
                    return csr;
                }
            }
        }

        return null;
    }

    public static AsymmetricCipherKeyPair? LoadPrivateKeyPEM(this string file, IPasswordFinder? password = null)
    {
        using (StreamReader sr = File.OpenText(file))
        {
            var pemReader = password == null ? new PemReader(sr) : new PemReader(sr, password);
            object? pemObject;
            // Only the first PEM object is examined. An RSA private CRT key is paired with a
            // public key rebuilt from its modulus and public exponent, a key pair is returned as
            // is, and anything else throws InvalidCastException. An empty file returns null.
            while ((pemObject = pemReader.ReadObject()) != null)
            {
                switch (pemObject)
                {
                    case RsaPrivateCrtKeyParameters keyParams:
                        return new AsymmetricCipherKeyPair(
                            new RsaKeyParameters(false, keyParams.Modulus, keyParams.PublicExponent), keyParams);
                    case AsymmetricCipherKeyPair keyPair:
                        return keyPair;
                    default:
                        throw new InvalidCastException("Unexpected type");
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Collects every certificate in file order. When several keys are present, keyPair holds the
    /// last one read. Any object that is neither a certificate nor a supported key throws
    /// InvalidCastException.
    /// </summary>
    public static List<X509Certificate> LoadPemCertificates(this string file,
        IPasswordFinder password, out AsymmetricCipherKeyPair? keyPair)
    {
        var certificates = new List<X509Certificate>();
        keyPair = null;

        using (var textReader = File.OpenText(file))
        {
            var reader = new PemReader(textReader, password);
            while (reader.ReadObject() is var pemObject and not null)
            {
                switch (pemObject)
                {
                    case X509Certificate x509Cert:
                        certificates.Add(x509Cert);
                        break;
                    case RsaPrivateCrtKeyParameters keyParams:
                        var publicKey = new RsaKeyParameters(false, keyParams.Modulus, keyParams.PublicExponent);
                        keyPair = new AsymmetricCipherKeyPair(publicKey, keyParams);
                        break;
                    case AsymmetricCipherKeyPair localKeyPair:
                        keyPair = localKeyPair;
                        break;
                    case ECPrivateKeyParameters eCPrivateKeyParameters:
                        keyPair = eCPrivateKeyParameters.GetKeyPairFromPrivateKey();
                        break;
                    default:
                        throw new InvalidCastException("Unexpected part of certificate file");
                }
            }

            return certificates;
        }
    }
}
