namespace Sellerex.Extensions;

public static class CryptoExtensions
{
    // Stand-in for the decoding of stored secrets (setup.ini DbPwd): the product keeps that encoding hidden, so an encoded secret is refused.
    public static string DecodeString(string encoded)
        => throw new NotSupportedException("Encoded secrets are not decoded.");
}
