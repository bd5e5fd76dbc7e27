/*
 * Seals tokens with the certificate's RSA key using PKCS#1 v1.5 key exchange. Payloads that fit in
 * one RSA block are encrypted directly. Larger ones get a fresh AES key and IV, which are
 * RSA-wrapped and placed before the AES ciphertext. Both directions choose their path by comparing
 * lengths against limits that InitLimits sets in every constructor. Encryption needs only the
 * public key; decryption needs the private key.
 */
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Privovio.Base.Protection.TokenEncryption.x509
{
    /// <summary>
    /// AccessTokenFormatter contain the "java Access Token generator" implementation
    /// It don't support Public key encryption with x509 certificate,its so slow 
    /// So, we just do the Access token formatter 
    /// 1. Try to seal the data "Access token" with a new symmtric key
    /// 2. Seal the symmetric key with the RSA public key (x509 certificate)
    /// 3. merge the encrypted symmetric key + combinated symmetric key with data to return
    /// </summary>
    internal class AccessTokenFormatter : BaseTokenFormatter
    {
        /// <summary>
        /// AccessTokenFormatter's constructor with certificated for Token Encryption
        /// </summary>
        internal AccessTokenFormatter()
            : this(((x509TokenEncryptionSettings)ConfigurationManager.GetSection("x509TokenEncryption")).SubjectName,
                   StoreName.My, StoreLocation.LocalMachine, false)
        {
        }

        /// <summary>
        /// Both are -1 until InitLimits runs. After that they hold the RSA output length and the
        /// largest payload one RSA block can carry, in bytes.
        /// </summary>
        private int _keyExchangeSize = -1;
        private int _maxPayloadSize = -1;
        
        internal AccessTokenFormatter(X509Certificate2 certificate)
            : base(certificate)
        {
            InitLimits(_certificate);
        }

        internal AccessTokenFormatter(string certName, StoreName storeName = StoreName.My,
            StoreLocation storeLocation = StoreLocation.LocalMachine, bool validOnly = true)
            : base(certName, storeName, storeLocation, validOnly)
        {
            InitLimits(_certificate);
        }

        internal string EncryptToken(string payload)
        {
            byte[] outbuf = EncryptToken(Encoding.UTF8.GetBytes(payload));

            // DecryptToken(string) expects the same "<~" and "~>" markers, so the two must change
            // together.
            return Ascii85.ToAscii85String(outbuf, "<~", "~>");
        }

        internal byte[] EncryptToken(byte[] payload)
        {
            // With a 2048-bit key, a 245-byte payload goes straight into RSA, while a 246-byte one
            // takes the AES path.
            if (payload.Length > _maxPayloadSize)
            {
                using (SymmetricAlgorithm alg = CreateSymmetricAlgorithm())
                {
                    // With AES defaults, the 32-byte key plus the 16-byte IV gives 48 bytes, well
                    // within either RSA limit.
                    byte[] key_exchange = CreateKeyFormatter().CreateKeyExchange(
                        ArrayUtils.Concat(alg.Key, alg.IV));
                    byte[] cypher = Encrypt(payload, alg.CreateEncryptor());

                    // The wrapped key is always exactly _keyExchangeSize bytes, which lets
                    // DecryptToken split at that length.
                    return ArrayUtils.Concat(key_exchange, cypher);
                }
            }

            return CreateKeyFormatter().CreateKeyExchange(payload);
        }

        internal string DecryptToken(string token)
        {
            byte[] inbuf = DecryptToken(Ascii85.FromAscii85String(token, "<~", "~>"));
           
            return Encoding.UTF8.GetString(inbuf);
        }

        internal byte[] DecryptToken(byte[] token)
        {
            // A direct RSA block is exactly _keyExchangeSize bytes, so only a longer token has AES
            // ciphertext after the wrapped key.
            if (token.Length > _keyExchangeSize)
            {
                // alg is created only to learn the AES key length, which marks where the unwrapped
                // bytes divide into key and IV.
                using (SymmetricAlgorithm alg = CreateSymmetricAlgorithm())
                {
                    byte[][] tokens = ArrayUtils.Split(token, _keyExchangeSize);
                    // For example, 48 unwrapped bytes split at 32 into the key and a 16-byte IV.
                    byte[][] keys = ArrayUtils.Split(
                        CreateKeyDeformatter().DecryptKeyExchange(tokens[0]),
                        alg.Key.Length);
                    byte[] payload = Decrypt(tokens[1], alg.CreateDecryptor(keys[0], keys[1]));

                    return payload;
                }
            }

            return CreateKeyDeformatter().DecryptKeyExchange(token);
        }

        protected virtual AsymmetricKeyExchangeFormatter CreateKeyFormatter()
        {
            return new RSAPKCS1KeyExchangeFormatter(_certificate.PublicKey.Key);
        }

        protected virtual AsymmetricKeyExchangeDeformatter CreateKeyDeformatter()
        {
            return new RSAPKCS1KeyExchangeDeformatter(_certificate.PrivateKey);
        }

        protected virtual SymmetricAlgorithm CreateSymmetricAlgorithm()
        {
            return new AesCryptoServiceProvider();
        }

        private void InitLimits(X509Certificate2 certificate)
        {
            int keySize = certificate.PublicKey.Key.KeySize;
            // PKCS#1 v1.5 padding uses 11 bytes of each block: 128 − 11 = 117 and 256 − 11 = 245.
            // Any other key size throws, so only 1024- and 2048-bit certificates are accepted.
            switch (keySize)
            {
                case 1024:
                    _keyExchangeSize = 128;
                    _maxPayloadSize = 117;
                    break;
                case 2048:
                    _keyExchangeSize = 256;
                    _maxPayloadSize = 245;
                    break;
                default:
                    throw new InvalidOperationException("Bad key size.");
            }
        }

        private static byte[] Encrypt(byte[] payload, ICryptoTransform encryptor)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (CryptoStream crypto = new CryptoStream(stream,
                encryptor, CryptoStreamMode.Write))
                {
                    // Disposing the CryptoStream before ToArray flushes the final padded block
                    // into the MemoryStream.
                    crypto.Write(payload, 0, payload.Length);
                }

                return stream.ToArray();
            }
        }

        private static byte[] Decrypt(byte[] cypher, ICryptoTransform decryptor)
        {
            using (MemoryStream stream = new MemoryStream(cypher))
            {
                using (CryptoStream crypto = new CryptoStream(stream,
                    decryptor, CryptoStreamMode.Read))
                {
                    // Padding makes the plaintext shorter than the ciphertext, so a buffer of
                    // cypher.Length holds it, and only the len bytes read are returned.
                    byte[] payload = new byte[cypher.Length];
                    int len = crypto.Read(payload, 0, payload.Length);
                    byte[] buffer = new byte[len];
                    Array.Copy(payload, buffer, len);

                    return buffer;
                }
            }
        }
    }
}
