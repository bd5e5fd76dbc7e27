/*
 * Compares two SecureString values by copying each into an unmanaged BSTR and reading their UTF-16
 * bytes. Both copies are zeroed and freed afterwards. Matching lengths are checked first, so an
 * empty value and a null one compare equal without marshalling anything.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace Sellerex.Extensions;

public static class SecureStringExtensions
{
    /// <summary>True when both hold the same characters; null and empty count as equal.</summary>
    public static bool SecureStringEquals(this SecureString a, SecureString b)
    {
        int lengthA = a?.Length ?? 0, lengthB = b?.Length ?? 0;
        if (lengthA != lengthB)
            return false;
        if (lengthA == 0)
            return true;

        IntPtr bstrA = IntPtr.Zero, bstrB = IntPtr.Zero;
        try
        {
            bstrA = Marshal.SecureStringToBSTR(a);
            bstrB = Marshal.SecureStringToBSTR(b);
            // Each UTF-16 character takes two bytes, so a length of 3 compares bytes 0 through 5.
            for (int i = 0; i < lengthA * 2; i++)
                if (Marshal.ReadByte(bstrA, i) != Marshal.ReadByte(bstrB, i))
                    return false;
            return true;
        }
        finally
        {
            // This runs on every exit, including the early false return, so no plaintext copy
            // outlives the call.
            if (bstrA != IntPtr.Zero) Marshal.ZeroFreeBSTR(bstrA);
            if (bstrB != IntPtr.Zero) Marshal.ZeroFreeBSTR(bstrB);
        }
    }
}
