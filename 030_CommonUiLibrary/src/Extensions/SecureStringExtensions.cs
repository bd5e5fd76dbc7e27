/*
 * Returns the plain text of a SecureString by passing it through NetworkCredential, or an empty
 * string for null.
 */
using System.Net;
using System.Security;

namespace CommonUiLibrary.Extensions;

public static class SecureStringExtensions
{
    public static string Password(this SecureString s)
    {
        if (s is not null)
        {
            return new NetworkCredential(string.Empty, s).Password;
        }
        else
        {
            return "";
        }
    }
}
