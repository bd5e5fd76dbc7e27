/*
 * Forwards file encryption and decryption, with the arguments in the same order, to one
 * SecureFileFormatter created in the constructor and kept for the object's lifetime.
 */
namespace Privovio.Base.Protection.TokenEncryption.x509
{
    public class SecureFileEncryption : IFileProtector
    {
        
        private readonly SecureFileFormatter _secureFileFormatter;
        
        public SecureFileEncryption()
        {
            _secureFileFormatter = new SecureFileFormatter();
        }

        public void Encrypt(string decryptedFileName, string encryptedFileName)
        {
            _secureFileFormatter.Encrypt(decryptedFileName, encryptedFileName);
        }

        public void Decrypt(string encryptedFileName, string decryptedFileName)
        {
            _secureFileFormatter.Decrypt(encryptedFileName, decryptedFileName);
        }
    }
}
