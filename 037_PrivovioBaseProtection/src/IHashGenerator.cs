/*
 * Declares hashing of strings and byte arrays, and a check for whether a string is a hash.
 */
namespace Privovio.Base.Protection
{
    public interface IHashGenerator
    {   
        string GenerateHash(string data);
        byte[] GenerateHash(byte[] data);
        bool IsHash(string hash);
    }
}
