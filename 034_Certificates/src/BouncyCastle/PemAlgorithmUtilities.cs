namespace Certificates.BouncyCastle;

/// <summary>
/// Parts of the encryption algorithm name taken by PemWriter for an encrypted private key: "{algorithm}-{mode}", e.g. AES_256-CFB.
/// </summary>
public static class PemAlgorithmUtilities
{
    public static string[] Algorithms { get; } = { "AES_128", "AES_192", "AES_256", "BF", "DES", "DESEDE", "RC2", "RC2_40", "RC2_64" };

    public static string[] Modes { get; } = { "CBC", "CFB", "ECB", "OFB" };
}
