/*
 * Encrypts with Windows DPAPI via ProtectedData, using fixed entropy and a scope that defaults to
 * the current user, so only that user, or the machine under LocalMachine, can decrypt. Strings are
 * encoded as UTF-16.
 */
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Text;

namespace Sellerex.Storage.SecureStorage;

[SupportedOSPlatform("windows")]
public class WindowsDataProtector(DataProtectionScope scope = DataProtectionScope.CurrentUser) : IDataProtector
{
    private readonly DataProtectionScope _scope = scope;
    private static readonly byte[] Entropy = Encoding.ASCII.GetBytes("ENTROPY_PLACEHOLDER");

    public byte[] Protect(string data)
        => ProtectedData.Protect(Encoding.Unicode.GetBytes(data), Entropy, _scope);

    public string Unprotect(byte[] data)
    {
        var dataRaw = ProtectedData.Unprotect(data, Entropy, _scope);
        return Encoding.Unicode.GetString(dataRaw);
    }
}
