/*
 * Reads the password held by a BouncyCastle password finder and returns it as a string.
 */
using Org.BouncyCastle.OpenSsl;

namespace CertificatesTool.Extensions
{
    public static class PasswordFinderExtensions
    {
        public static string GetPasswordAsString(this IPasswordFinder pwd)
        {
            return new string(pwd.GetPassword());
        }
    }
}
