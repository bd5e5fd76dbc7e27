/*
 * Whether the encryption screen encrypts or decrypts, and what.
 */
namespace CommonUiLibrary.Database.Views.DatabaseEncryptDecrypt
{
    public enum EncryptDecryptAction
    {
        Encrypt,
        Decrypt
    }

    public enum EncryptDecryptTarget
    {
        MainDatabase,
        LogDatabase,
        Jobs,
        All
    }
}
