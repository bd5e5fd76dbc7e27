/*
 * Wraps the FennoNo.Misc decryption calls and reads the file first for Decrypt. One shared lock
 * serializes every call, so only one read-and-decrypt runs at a time.
 */
using System.IO;

namespace FennoNo.CSharp.Library.DbDriver.Database
{
    public static class DecryptHelper
    {
        private static readonly object _syncRoot = new object();

        public static string Decrypt(string filePath, string nonEncryptedSignature)
        {
            lock (_syncRoot)
            {
                return FennoNo.Misc.Helper.Decrypt(File.ReadAllBytes(filePath), nonEncryptedSignature);
            }
        }

        public static string DecryptFromString(string content, string nonEncryptedSignature)
        {
            lock (_syncRoot)
            {
                return FennoNo.Misc.Helper.DecryptFromString(content, nonEncryptedSignature);
            }
        }
    }
}
