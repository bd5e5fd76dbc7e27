/*
 * Creates one SecureFileEncryption on the first Encrypt or Decrypt call and then forwards every
 * call to it unchanged. Because creating it also builds a SecureFileFormatter, the setup cost and
 * any setup failure happen on first use, not when FileProtector is constructed.
 */
using Privovio.Base.Protection.TokenEncryption.x509;

namespace Privovio.Base.Protection
{
    internal class FileProtector : IFileProtector
    {
        SecureFileEncryption _secureFileEncryption;

        internal FileProtector()
        {
        }

        public void Encrypt(string decryptedFileName, string encryptedFileName)
        {
            if (_secureFileEncryption == null)
            {
                _secureFileEncryption = new SecureFileEncryption();
            }

            _secureFileEncryption.Encrypt(decryptedFileName, encryptedFileName);
        }

        public void Decrypt(string encryptedFileName, string decryptedFileName)
        {
            if (_secureFileEncryption == null)
            {
                _secureFileEncryption = new SecureFileEncryption();
            }

            _secureFileEncryption.Decrypt(encryptedFileName, decryptedFileName);
        }
    }
}
