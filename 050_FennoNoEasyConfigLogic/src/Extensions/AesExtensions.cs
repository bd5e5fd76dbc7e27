/*
 * AES encryption of the job files and of the jobs key: the key is derived from the password with
 * PBKDF2 (SHA-256); the random salt (files) and IV are written in front of the encrypted bytes.
 */
using System.Security.Cryptography;

namespace FennoNo.EasyConfigLogic.Extensions;

public static class AesExtensions
{
    private const int FileKeyIterations = 10000;

    public static byte[] EncryptAes(this byte[] data, byte[] password, byte[] salt, int iterations)
    {
        using var aes = Aes.Create();
        aes.Key = Rfc2898DeriveBytes.Pbkdf2(password, salt, iterations, HashAlgorithmName.SHA256, 32);
        aes.GenerateIV();
        return aes.IV.Concat(aes.EncryptCbc(data, aes.IV)).ToArray();
    }

    public static byte[] DecryptAes(this byte[] data, byte[] password, byte[] salt, int iterations)
    {
        using var aes = Aes.Create();
        aes.Key = Rfc2898DeriveBytes.Pbkdf2(password, salt, iterations, HashAlgorithmName.SHA256, 32);
        return aes.DecryptCbc(data.AsSpan(16), data.AsSpan(0, 16));
    }

    /// <summary>Writes the encrypted content of the file beside it, as file + extension.</summary>
    public static async Task EncryptAesAsync(this string file, string extension, byte[] password)
    {
        var salt = RandomNumberGenerator.GetBytes(16);
        var encrypted = (await File.ReadAllBytesAsync(file)).EncryptAes(password, salt, FileKeyIterations);
        await File.WriteAllBytesAsync(file + extension, salt.Concat(encrypted).ToArray());
    }

    /// <summary>Writes the decrypted content of the file beside it, as file + extension.</summary>
    public static async Task DecryptAesAsync(this string file, string extension, byte[] password)
    {
        var content = await File.ReadAllBytesAsync(file);
        var decrypted = content[16..].DecryptAes(password, content[..16], FileKeyIterations);
        await File.WriteAllBytesAsync(file + extension, decrypted);
    }
}
