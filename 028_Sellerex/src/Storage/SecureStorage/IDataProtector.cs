/*
 * Turns a string into protected bytes, and those bytes back into the string.
 */
namespace Sellerex.Storage.SecureStorage;

public interface IDataProtector
{
    byte[] Protect(string data);

    string Unprotect(byte[] data);
}
