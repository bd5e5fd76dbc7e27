// Stand-in for FennoNo.Misc's script helper, as the DbDriver's DecryptHelper calls it: scripts that carry the
// non-encrypted signature are handed back as they are; encrypted scripts are refused (their encryption is not decoded).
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

        throw new NotSupportedException("The script is encrypted; encrypted scripts are not decoded.");
    }
}
