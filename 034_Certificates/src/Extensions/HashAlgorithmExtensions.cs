/*
 * Maps the library's HashAlgorithm value to a one-shot .NET hash; only SHA256 is supported, and
 * any other value throws NotSupportedException.
 */
using Certificates.Signers;

namespace Certificates.Extensions;

internal static class HashAlgorithmExtensions
{
    public static byte[] HashData(this HashAlgorithm hashAlgorithm, byte[] data) =>
        hashAlgorithm switch
        {
            HashAlgorithm.SHA256 => System.Security.Cryptography.SHA256.HashData(data),
            _ => throw new NotSupportedException($"Unknown hash algorithm {hashAlgorithm}.")
        };
}
