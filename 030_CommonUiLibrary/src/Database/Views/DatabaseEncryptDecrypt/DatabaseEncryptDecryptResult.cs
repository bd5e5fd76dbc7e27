/*
 * Lists the three outcomes: encrypted, decrypted, or nothing done.
 */
namespace CommonUiLibrary.Database.Views.DatabaseEncryptDecrypt
{
    public enum DatabaseEncryptDecryptResult
    {
        Encrypted,
        Decrypted,
        NotDone
    }
}
