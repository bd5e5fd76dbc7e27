/*
 * Encrypts strings to bytes and back with AES, using a key and IV derived from fixed entropy and
 * salt bytes by Rfc2898DeriveBytes at 1000 iterations. Both directions derive identical key
 * material, and text is encoded as UTF-8.
 */
using System.Security.Cryptography;
using System.Text;

namespace Sellerex.Storage.SecureStorage;

public class UniversalDataProtector : IDataProtector
{
    private static readonly byte[] Salt = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");
    private static readonly byte[] Entropy = Encoding.ASCII.GetBytes("ENTROPY_PLACEHOLDER");

    public byte[] Protect(string data)
    {
        // Empty input maps to an empty array and back, so an empty string round-trips without
        // touching AES.
        if (string.IsNullOrEmpty(data))
            return [];

        using var encryptor = GetEncryptor(Entropy);
        return InMemoryCrypt(Encoding.UTF8.GetBytes(data), encryptor);
    }

    public string Unprotect(byte[] data)
    {
        if (data.Length == 0)
            return string.Empty;

        using var decryptor = GetDecryptor(Entropy);
        return Encoding.UTF8.GetString(InMemoryCrypt(data, decryptor));
    }

    private static ICryptoTransform GetDecryptor(byte[] encryptionPassword)
    {
#pragma warning disable SYSLIB0041
        var key = new Rfc2898DeriveBytes(encryptionPassword, Salt, 1000);
#pragma warning restore SYSLIB0041
        // Successive GetBytes calls continue the derived stream: the first 32 bytes are the
        // AES-256 key, the next 16 the IV.
        return Aes.Create().CreateDecryptor(key.GetBytes(32), key.GetBytes(16));
    }

    private static ICryptoTransform GetEncryptor(byte[] encryptionPassword)
    {
#pragma warning disable SYSLIB0041
        var key = new Rfc2898DeriveBytes(encryptionPassword, Salt, 1000);
#pragma warning restore SYSLIB0041
        return Aes.Create().CreateEncryptor(key.GetBytes(32), key.GetBytes(16));
    }

    private static byte[] InMemoryCrypt(byte[] data, ICryptoTransform transform)
    {
        using var memory = new MemoryStream();
        // The CryptoStream must be disposed before ToArray so the final padded block is flushed;
        // e.g. 5 input bytes yield 16 output bytes.
        using (Stream stream = new CryptoStream(memory, transform, CryptoStreamMode.Write))
            stream.Write(data, 0, data.Length);

        return memory.ToArray();
    }
}
