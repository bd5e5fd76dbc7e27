using System.Security.Cryptography;
using System.Text;
using Certificates.Signers;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.X509;

using HashAlgorithm = Certificates.Signers.HashAlgorithm;

namespace Certificates.Extensions;

public static class AsymmetricKeyExtensions
{
    /// <summary>
    /// The key pair of a private key (RSA with CRT parameters, or EC).
    /// </summary>
    public static AsymmetricCipherKeyPair GetKeyPairFromPrivateKey(this AsymmetricKeyParameter privateKey)
    {
        switch (privateKey)
        {
            case RsaPrivateCrtKeyParameters rsa:
                return new AsymmetricCipherKeyPair(new RsaKeyParameters(false, rsa.Modulus, rsa.PublicExponent), rsa);
            case ECPrivateKeyParameters ec:
                var q = ec.Parameters.G.Multiply(ec.D).Normalize();
                var publicKey = ec.PublicKeyParamSet != null
                    ? new ECPublicKeyParameters(ec.AlgorithmName, q, ec.PublicKeyParamSet)
                    : new ECPublicKeyParameters(ec.AlgorithmName, q, ec.Parameters);
                return new AsymmetricCipherKeyPair(publicKey, ec);
            default:
                throw new NotSupportedException($"Unsupported private key {privateKey?.GetType().Name}");
        }
    }

    public static string ToPemString(this AsymmetricKeyParameter key, bool removeHeaders = false)
    {
        using var tw = new StringWriter();
        var pw = new PemWriter(tw);
        pw.WriteObject(key);
        pw.Writer.Flush();
        var pem = tw.ToString();

        if (removeHeaders)
        {
            pem = string.Concat(pem
                .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Where(x => !x.StartsWith("-----")));
        }

        return pem;
    }

    /// <summary>
    /// RSA (PKCS#1 v1.5) signature of the UTF-8 <paramref name="text"/>.
    /// </summary>
    /// <param name="hashAlgorithm">.NET hash algorithm name, e.g. SHA256</param>
    /// <param name="keySize">size of the RSA the key is imported to</param>
    public static byte[] Sign(this AsymmetricCipherKeyPair keyPair, string text, string hashAlgorithm, int keySize)
    {
        using var rsa = RSA.Create(keySize);
        rsa.ImportParameters(Org.BouncyCastle.Security.DotNetUtilities.ToRSAParameters((RsaPrivateCrtKeyParameters)keyPair.Private));
        return rsa.SignData(Encoding.UTF8.GetBytes(text), new HashAlgorithmName(hashAlgorithm), RSASignaturePadding.Pkcs1);
    }

    /// <summary>
    /// Checks a SHA256 RSA (PKCS#1 v1.5) signature of the UTF-8 <paramref name="text"/> with the certificate's public key.
    /// </summary>
    public static bool VerifySignature(this X509Certificate cert, string text, byte[] signature)
    {
        using var rsa = RSA.Create();
        rsa.ImportParameters(Org.BouncyCastle.Security.DotNetUtilities.ToRSAParameters((RsaKeyParameters)cert.GetPublicKey()));
        var hash = HashAlgorithm.SHA256.HashData(Encoding.UTF8.GetBytes(text));
        return rsa.VerifyHash(hash, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
    }
}
