/*
 * Declares file encryption and decryption, each reading one named file and writing another.
 */
namespace Privovio.Base.Protection
{
    public interface IFileProtector
    {   
        void Encrypt(string decryptedFileName, string encryptedFileName);
        void Decrypt(string encryptedFileName, string decryptedFileName);
    }
}
