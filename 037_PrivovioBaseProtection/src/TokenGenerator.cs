/*
 * Implements ITokenGenerator by handing every call to a single x509TokenEncryption. Whichever of
 * the four methods runs first creates that object, and later calls reuse it.
 */
using Privovio.Base.Protection.TokenEncryption.x509;

namespace Privovio.Base.Protection
{
    public class TokenGenerator : ITokenGenerator 
    {

        #region Const Fields



        #endregion

        #region Fields

        /// <summary>
        /// Null until the first Encrypt or Decrypt call. After that, all string and byte-array
        /// calls share this one instance.
        /// </summary>
        private x509TokenEncryption x509TokenEncryption;

        #endregion

        #region Constructors


        #endregion
         
        public string Encrypt(string token)
        {
            // Defers building the encryptor to the first call, so constructing a TokenGenerator
            // does no setup of its own.
            if (x509TokenEncryption == null)
            {
                x509TokenEncryption = new x509TokenEncryption();
            }
            return x509TokenEncryption.Encrypt(token);
        }

        public string Decrypt(string encryptedData)
        {
            if (x509TokenEncryption == null)
            {
                x509TokenEncryption = new x509TokenEncryption();
            }
            return x509TokenEncryption.Decrypt(encryptedData);
        }


        public byte[] Encrypt(byte[] token)
        {
            if (x509TokenEncryption == null)
            {
                x509TokenEncryption = new x509TokenEncryption();
            }
            return x509TokenEncryption.Encrypt(token);
        }

        /// <summary>
        /// Byte-array overload with the same lazy creation, forwarding to the byte-array Decrypt.
        /// </summary>
        public byte[] Decrypt(byte[] encryptedData)
        {
            if (x509TokenEncryption == null)
            {
                x509TokenEncryption = new x509TokenEncryption();
            }
            return x509TokenEncryption.Decrypt(encryptedData);
        }
    }
}
