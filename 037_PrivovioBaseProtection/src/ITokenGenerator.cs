/*
 * Declares public token encryption and decryption in matching pairs for strings and byte arrays.
 */
namespace Privovio.Base.Protection
{
    public interface ITokenGenerator
    {

        string Encrypt(string token);        
        byte[] Encrypt(byte[] token);
        
        string Decrypt(string encryptedData);
        byte[] Decrypt(byte[] encryptedData);

    }
}
