/*
 * Declares protection and unprotection of strings, and of byte arrays with a password and key
 * length.
 */
namespace Privovio.Base.Protection
{
    public interface IPasswordProtector
    {   
        string Protect(string source);
        byte[] Protect(byte[] source, string pwd, int keylen);

        string Unprotect(string source);
        byte[] Unprotect(byte[] bytes, string pwd, int keylen);
    }
}
