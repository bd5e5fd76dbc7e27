/*
 * Internal contract for token encryption: each Encrypt has a Decrypt for the same type, string or
 * byte array, that is meant to reverse it.
 */
namespace Privovio.Base.Protection.TokenEncryption
{
    interface ITokenEncryption
    {
        #region Methods
        /// <summary>
        /// 토큰을 암호화한다
        /// </summary>
        string Encrypt(string token);
         
        byte[] Encrypt(byte[] token);
        
        /// <summary>
        /// 암호문을 복호화한다
        /// </summary>
        string Decrypt(string encryptedData);
        byte[] Decrypt(byte[] encryptedData);
        #endregion
    }
}
