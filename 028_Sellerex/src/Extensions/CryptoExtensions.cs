namespace Sellerex.Extensions;

public static class CryptoExtensions
{
    // The product's encoding of stored secrets (setup.ini DbPwd) is hidden from readers: it is not decoded here.
    public static string DecodeString(string encoded)
        => throw new NotSupportedException("Decoding of encoded secrets is not available in this build.");
}
