/*
 * Encrypts and decrypts whole files with AES, using a 128-bit key derived from the private key of
 * an X.509 certificate that the base class locates. Every constructor runs Init, which loads that
 * key string before Encrypt or Decrypt can use it. Both methods stream the input in 4096-byte
 * chunks through buffers borrowed from one static pool of ten that all instances share. Each
 * buffer goes back to the pool on a background task. An encrypted file holds the 8-byte original
 * length, then the 16-byte random IV, then the ciphertext, and Decrypt reads this header back in
 * the same order.
 */
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Privovio.Base.Protection;

namespace Privovio.Base.Protection.TokenEncryption.x509
{
	internal class SecureFileFormatter : BaseTokenFormatter
	{
        #region Fields
        private string _privateKey;

        private static int m_fileBuffer;
        private static int m_chunkSize;
        private static int m_poolsize;
        /// <summary>
        /// Bounded queue of reusable chunk buffers. Take blocks while all ten are borrowed, so at
        /// most ten file operations across the process hold a buffer at once.
        /// </summary>
        private static BlockingCollection<byte[]> m_chunkData;
        #endregion
        #region Constructors
        static SecureFileFormatter()
        {
            m_fileBuffer = 65536;   //한번에 메모리에 로딩할 파일 Buffer 크기
            m_chunkSize = 4096;     //한번에 읽을 Block 크기
            m_poolsize = 10;        //파일로더와 암복호화간의 버퍼풀 크기
            m_chunkData = new BlockingCollection<byte[]>(new ConcurrentQueue<byte[]>(), m_poolsize);
            // Fills the pool asynchronously, so a Take made right after type initialization may
            // wait until the task has added a buffer.
            var t = Task.Factory.StartNew(() =>
                {
                    for (int i = 0; i < m_poolsize; i++)
                    {
                        m_chunkData.Add(new byte[m_chunkSize]);
                    }
                });
            t.ContinueWith(task => task.Dispose());
        }

        /// <summary>
        /// Reads the subject name from the FileEncryption configuration section and searches the
        /// TrustedPeople store of the local machine, without limiting the search to valid
        /// certificates.
        /// </summary>
        internal SecureFileFormatter()
            : this(((x509TokenEncryptionSettings)ConfigurationManager.GetSection("FileEncryption")).SubjectName, StoreName.TrustedPeople, StoreLocation.LocalMachine, false)
        {

        }

        #region Constructor for Test

        /// <summary>
        /// Fixed salt for key derivation. Because it never changes, the same certificate always
        /// yields the same key, which lets Decrypt rebuild the key that Encrypt used.
        /// </summary>
        private readonly byte[] pwdSalt = Encoding.UTF8.GetBytes("Contoso Print Group");
        private readonly byte[] IVsalt = Encoding.UTF8.GetBytes("Copyright © 2012 Contoso Print Group");

        #endregion

        internal SecureFileFormatter(X509Certificate2 certificate)
            : base(certificate)
        {
            Init();
        }

        internal SecureFileFormatter(string certName,
            StoreName storeName = StoreName.TrustedPeople,
            StoreLocation storeLocation = StoreLocation.LocalMachine,
            bool validOnly = true) :
            base(certName, storeName, storeLocation, validOnly)
        {
            Init();
        }
        #endregion

        #region Methods
        private void Init()
        {
            // Caches the private key as a string, which serves as the password for every key
            // derivation in Encrypt and Decrypt.
            _privateKey = _utils.GetPrivateKey(_certificate);
        }

        internal void Encrypt(string decryptedFileName, string encryptedFileName)
        {
            // PBKDF2 over the private key string and the fixed salt. Taking 16 bytes gives an
            // AES-128 key.
            var bytes = new Rfc2898DeriveBytes(_privateKey, pwdSalt);
            byte[] key = bytes.GetBytes(16);
            // A fresh random IV for each file, so encrypting the same file twice gives different
            // ciphertext. The IV is stored in the header for Decrypt.
            byte[] IV = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(IV);
            }

            using (var outStream = new FileStream(encryptedFileName, FileMode.Create, FileAccess.Write, FileShare.None, m_fileBuffer))
            {
                using (var inStream = new FileStream(decryptedFileName, FileMode.Open, FileAccess.Read, FileShare.Read, m_fileBuffer))
                {
                    // Presets the output to the plaintext length. The header and padded ciphertext
                    // written next are longer, so they set the final size: a 100-byte file becomes
                    // 8 + 16 + 112 = 136 bytes.
                    outStream.SetLength(inStream.Length);
                    // BitConverter writes in the machine's byte order, and Decrypt reads the
                    // length back with the same byte order.
                    outStream.Write(BitConverter.GetBytes(inStream.Length), 0, 8);//file length

                    outStream.Write(IV, 0, 16);
                    using (SymmetricAlgorithm provider = new AesCryptoServiceProvider())
                    using (ICryptoTransform transform = provider.CreateEncryptor(key, IV))
                    using (CryptoStream cryptoStream = new CryptoStream(outStream, transform, CryptoStreamMode.Write))
                    {  
                        int read = 0;
                        // Blocks until a pooled buffer is free. Each read fills at most 4096 bytes
                        // of it.
                        byte[] buffer = m_chunkData.Take();
                        while ((read = inStream.Read(buffer, 0, m_chunkSize)) > 0)
                        {
                            cryptoStream.Write(buffer, 0, read);

                        }
                        // Writes the last block with padding, so even an empty input yields one
                        // 16-byte ciphertext block and a 40-byte file.
                        cryptoStream.FlushFinalBlock();

                        // 할일 다한 것은 모두 버퍼에 반환
                        var t = Task.Factory.StartNew(state => { m_chunkData.Add((byte[])state); }, buffer);
                        t.ContinueWith(task => task.Dispose());
                    }
                    inStream.Close();
                }
                outStream.Close();
            }
        }

        internal void Decrypt(string encryptedFileName, string decryptedFileName)
        {
            // Repeats Encrypt's derivation with the same salt, so the key matches only when the
            // same certificate's private key is loaded.
            var bytes = new Rfc2898DeriveBytes(_privateKey, pwdSalt);
            byte[] key = bytes.GetBytes(16); //128bit - default

            // Create the streams used for decryption.
            using (var outStream = new FileStream(decryptedFileName, FileMode.Create, FileAccess.Write, FileShare.None, m_fileBuffer))
            {
                using (var inStream = new FileStream(encryptedFileName, FileMode.Open, FileAccess.Read, FileShare.Read, m_fileBuffer))
                {
                    byte[] lenBuffer = new byte[8];
                    inStream.Read(lenBuffer, 0, 8);
                    Int64 len = BitConverter.ToInt64(lenBuffer, 0);

                    byte[] IV = new byte[16];
                    inStream.Read(IV, 0, 16);

                    // Presets the output to the original length stored in the header.
                    outStream.SetLength(len);

                    using (SymmetricAlgorithm algo = new AesCryptoServiceProvider())
                    using (ICryptoTransform transform = algo.CreateDecryptor(key, IV))
                    using (CryptoStream cryptoStream = new CryptoStream(outStream, transform, CryptoStreamMode.Write))
                    {
                        int read = 0;

                        byte[] buffer = m_chunkData.Take();
                        try
                        {
                            while ((read = inStream.Read(buffer, 0, m_chunkSize)) > 0)
                            {
                                cryptoStream.Write(buffer, 0, read);
                            }
                            // Checks and strips the padding from the last block. A wrong key or
                            // corrupted data usually fails here with a CryptographicException.
                            cryptoStream.FlushFinalBlock();
                        }
                        finally
                        {
                            // Runs even when decryption throws, so a failed file still returns its
                            // pool buffer.
                            var t = Task.Factory.StartNew(state => { m_chunkData.Add((byte[])state); }, buffer);
                            t.ContinueWith(task => task.Dispose());
                        }

                    }
                    inStream.Close();
                }
                outStream.Close();
            }
        }
        #endregion
    }
}
