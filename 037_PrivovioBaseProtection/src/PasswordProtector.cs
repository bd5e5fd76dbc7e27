/*
 * Encrypts and decrypts data with DES in CBC mode, deriving the key and IV from a password through
 * PBKDF2 (Rfc2898DeriveBytes) with two fixed salts. The string overloads use the class's own
 * password and a 64-bit key length, and carry ciphertext as hex text. The byte overloads take the
 * password and key length from the caller; PasswordTokenFormatter uses them with a
 * certificate-derived password. Because the salts are fixed, a given password always yields the
 * same key and IV, so Unprotect recovers data only with the password and key length that Protect
 * used.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using log4net;

namespace Privovio.Base.Protection
{
    internal class PasswordProtector : IPasswordProtector
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PasswordProtector));

        /// <summary>
        /// The two salts make the key and the IV come from separate PBKDF2 streams, even though
        /// both use the same password.
        /// </summary>
        private readonly byte[] pwdSalt = Encoding.UTF8.GetBytes("Example Imaging Group");
        private readonly byte[] IVsalt = Encoding.UTF8.GetBytes("Copyright © 2009 Example Imaging Group");

        private readonly string pwd= "ENCRYPTION_PASSWORD_PLACEHOLDER";
        private readonly int keyLen = 64;

        public PasswordProtector()
        {
            
        }

        public string Protect(string source)
        {
            //Encypting data into hexadecimal string
            byte[] input = Encoding.UTF8.GetBytes(source);

            byte[] target = this.Protect(input, pwd, keyLen);

            // BitConverter gives dash-separated uppercase pairs such as "0A-FF". Removing the
            // dashes leaves "0AFF", which Unprotect(string) reads back.
            return BitConverter.ToString(target).Replace("-", String.Empty);
        }

        public byte[] Protect(byte[] source, string pwd, int keylen)
        {
            try
            {
                using (SymmetricAlgorithm mCryptAlg = DES.Create())
                using (Rfc2898DeriveBytes mPdb = new Rfc2898DeriveBytes(pwd, pwdSalt))
                using (Rfc2898DeriveBytes mIvPdb = new Rfc2898DeriveBytes(pwd, IVsalt))
                {
                    // KeySize comes before Key because setting the size discards any key already
                    // set.
                    mCryptAlg.KeySize = keylen;
                    // keylen is in bits and keylen >> 3 converts it to bytes, so the default 64
                    // gives an 8-byte key.
                    mCryptAlg.Key = mPdb.GetBytes(keylen >> 3);

                    mCryptAlg.Mode = System.Security.Cryptography.CipherMode.CBC;
                    // The block size reuses keylen, so the value must be one DES accepts for both
                    // key and block. 64 works; other values make a setter throw, and the catch
                    // turns that into a ProtectionException.
                    mCryptAlg.BlockSize = keylen;
                    // This comes after BlockSize because changing the block size clears the IV.
                    mCryptAlg.IV = mIvPdb.GetBytes(keylen >> 3);
                    using (ICryptoTransform mEncryptor = mCryptAlg.CreateEncryptor())
                    {
                        // TransformFinalBlock pads the input (PKCS7 by default), so 5 input bytes
                        // become one 8-byte block.
                        byte[] mByteArray = mEncryptor.TransformFinalBlock(source, 0, source.Length);
                        mCryptAlg.Clear();

                        return mByteArray;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure is wrapped, so callers see only ProtectionException, with the
                // cause as its inner exception.
                throw new ProtectionException("Data was not encrypted. ", ex);
            }
        }

        public string Unprotect(string source)
        {
            //Decryption consume source as Hex and convert to byte inside
            
            //method to convert data from Hex to Byte 
            ProtectionUtils mProtectionUtils = new ProtectionUtils();
            
            //discard variable is recording the char discarded from the input string
            int discard;
            // A null or empty source yields null here, and the Length read in Unprotect then fails
            // inside its try, so the caller gets a ProtectionException.
            byte[] inbuf_dec = mProtectionUtils.GetBytes(source, out discard);
            return Encoding.UTF8.GetString(this.Unprotect(inbuf_dec, pwd, keyLen));

        }

        public byte[] Unprotect(byte[] inbuf, string pwd, int keylen)
        {
            try
            {
                using (SymmetricAlgorithm mCryptAlg = DES.Create())
                using (Rfc2898DeriveBytes mPdb = new Rfc2898DeriveBytes(pwd, pwdSalt))
                using (Rfc2898DeriveBytes mIvPdb = new Rfc2898DeriveBytes(pwd, IVsalt))
                {
                    mCryptAlg.KeySize = keylen;
                    mCryptAlg.BlockSize = keylen;
                    mCryptAlg.Key = mPdb.GetBytes(keylen >> 3);

                    mCryptAlg.Mode = System.Security.Cryptography.CipherMode.CBC;
                    mCryptAlg.IV = mIvPdb.GetBytes(keylen >> 3);
                    using (ICryptoTransform mDecryptor = mCryptAlg.CreateDecryptor())
                    {
                        // With a different password or key length, the derived key differs, and
                        // decryption either throws on the padding (wrapped below) or returns wrong
                        // bytes.
                        byte[] mByteArray = mDecryptor.TransformFinalBlock(inbuf, 0, inbuf.Length);
                        mCryptAlg.Clear();

                        return mByteArray;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ProtectionException("Data was not decrypted.", ex);
            }
        }
    }
}
