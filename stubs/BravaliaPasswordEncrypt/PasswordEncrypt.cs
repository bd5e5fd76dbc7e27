// Stand-in for BRAVALIA.PasswordEncrypt (the maker's device password encryptor, not served): a plain, reversible encoding that the device stand-in (stubs/DeviceStandIn) decodes; it is no encryption.
using System;
using System.Text;

namespace BRAVALIA.PasswordEncrypt
{
    public class PasswordEncrypt
    {
        /// <summary>Password string sent in login_system: Base64 of the UTF-8 password (the user id travels beside it in the request).</summary>
        public string getPasswordString(string user, string password)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(password ?? string.Empty));
        }
    }
}
