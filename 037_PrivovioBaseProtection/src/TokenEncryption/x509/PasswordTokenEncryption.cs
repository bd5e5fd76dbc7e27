/*
 * Adapts PasswordTokenFormatter to string and byte interfaces. The string Encrypt takes UTF-8 text
 * and returns uppercase hex without separators, and the string Decrypt reads hex leniently through
 * GetBytes before decoding UTF-8. The constructor creates the formatter, so a missing
 * configuration section or certificate fails here.
 */
using System.Security.Cryptography.X509Certificates;

namespace Privovio.Base.Protection.TokenEncryption.x509
{
    using System.Text;

    public class PasswordTokenEncryption : ITokenEncryption
    {
        private readonly PasswordTokenFormatter _passwordTokenFormatter;
        private readonly ProtectionUtils _utils = new ProtectionUtils();

        public PasswordTokenEncryption()
        {
            _passwordTokenFormatter = new PasswordTokenFormatter();
        }

        public string Encrypt(string token)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(token);
            byte[] newBytes = _passwordTokenFormatter.EncryptToken(bytes);
            return System.BitConverter.ToString(newBytes).Replace("-", string.Empty);
        }

        public byte[] Encrypt(byte[] payload)
        {
            return _passwordTokenFormatter.EncryptToken(payload);
        }

        public string Decrypt(string encryptedData)
        {
            int discard;
            byte[] inbuf_dec = _utils.GetBytes(encryptedData, out discard);

            return Encoding.UTF8.GetString(_passwordTokenFormatter.DecryptToken(inbuf_dec));
        }

        public byte[] Decrypt(byte[] encryptedData)
        {
            return _passwordTokenFormatter.DecryptToken(encryptedData);
        }
    }
}
