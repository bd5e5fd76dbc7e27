// Part of the missing FennoNo.Misc assembly, written from its one caller (015 DecryptHelper): scripts that carry the
// non-encrypted signature are handed back as they are; the product's decryption of the others is not part of this build.
using System.Text;

namespace FennoNo.Misc;

public static class Helper
{
    public static string Decrypt(byte[] content, string nonEncryptedSignature)
    {
        using var reader = new StreamReader(new MemoryStream(content), Encoding.UTF8, detectEncodingFromByteOrderMarks: true);
        return DecryptFromString(reader.ReadToEnd(), nonEncryptedSignature);
    }

    public static string DecryptFromString(string content, string nonEncryptedSignature)
    {
        if (content.TrimStart('\uFEFF').StartsWith(nonEncryptedSignature, StringComparison.Ordinal))
            return content;

        throw new NotSupportedException("The script is encrypted; its decryption is not available in this build.");
    }
}
