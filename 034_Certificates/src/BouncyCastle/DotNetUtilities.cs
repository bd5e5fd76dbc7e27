using System.Security.Cryptography;
using Org.BouncyCastle.Crypto;

namespace Certificates.BouncyCastle;

/// <summary>
/// .NET key -> Bouncy Castle key pair; hands on to Bouncy Castle's own Org.BouncyCastle.Security.DotNetUtilities.
/// </summary>
public static class DotNetUtilities
{
    public static AsymmetricCipherKeyPair GetRsaKeyPair(RSAParameters rp)
        => Org.BouncyCastle.Security.DotNetUtilities.GetRsaKeyPair(rp);

    public static AsymmetricCipherKeyPair GetKeyPair(AsymmetricAlgorithm privateKey)
        => Org.BouncyCastle.Security.DotNetUtilities.GetKeyPair(privateKey);
}
