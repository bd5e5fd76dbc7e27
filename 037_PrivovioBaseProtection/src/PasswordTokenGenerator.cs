/*
 * Exposes PasswordTokenEncryption through the token generator interface, creating it on the first
 * call to any of the four methods and reusing it afterwards. That construction reads configuration
 * and looks up a certificate, so such failures appear on the first Encrypt or Decrypt call rather
 * than when the generator is created.
 */
using System.Security.Cryptography.X509Certificates;
using Privovio.Base.Protection.TokenEncryption.x509;

namespace Privovio.Base.Protection
{
    public class PasswordTokenGenerator : ITokenGenerator
    {
        private  PasswordTokenEncryption passwordTokenEncryption;

        public string Encrypt(string token)
        {
            // The same null check precedes each method, so whichever method runs first performs
            // the setup.
            if (passwordTokenEncryption == null)
            {
                passwordTokenEncryption = new PasswordTokenEncryption();
            }

            return passwordTokenEncryption.Encrypt(token);
        }

        public string Decrypt(string encryptedData)
        {
            if (passwordTokenEncryption == null)
            {
                passwordTokenEncryption = new PasswordTokenEncryption();
            }

            return passwordTokenEncryption.Decrypt(encryptedData);
        }

        public byte[] Encrypt(byte[] token)
        {
            if (passwordTokenEncryption == null)
            {
                passwordTokenEncryption = new PasswordTokenEncryption();
            }

            return passwordTokenEncryption.Encrypt(token);
        }
        public byte[] Decrypt(byte[] encryptedData)
        {
            if (passwordTokenEncryption == null)
            {
                passwordTokenEncryption = new PasswordTokenEncryption();
            }

            return passwordTokenEncryption.Decrypt(encryptedData);
        }
    }
}
