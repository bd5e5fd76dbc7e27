using Org.BouncyCastle.Security;

namespace Certificates.BouncyCastle;

public static class CipherAlgorithmUtilities
{
    /// <summary>
    /// Cipher algorithm name -> OID, for the ciphers Bouncy Castle knows an OID of.
    /// </summary>
    public static IReadOnlyDictionary<string, string> AlgorithmsOidsPairs { get; } = CipherUtilities.Algorithms
        .OfType<string>()
        .Select(x => new KeyValuePair<string, string>(x, CipherUtilities.GetObjectIdentifier(x)?.Id))
        .Where(x => x.Value != null)
        .ToDictionary(x => x.Key, x => x.Value);
}
