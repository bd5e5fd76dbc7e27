/*
 * Encrypts password tokens with the DES routine of the shared PasswordProtector. The password is
 * the base64 private exponent read from the certificate, and the key length is fixed. The
 * parameterless constructor reads the subject name from the PasswordTokenEncryption configuration
 * section and searches the LocalMachine TrustedPeople store. Every constructor then calls Init, so
 * the certificate must carry an exportable private key. Both directions must use the same
 * certificate, since the key and IV are derived only from its private exponent.
 */
using System.Configuration;
using System.Security.Cryptography.X509Certificates;

namespace Privovio.Base.Protection.TokenEncryption.x509
{
    /// <summary>
    /// PasswordTokenFormatter used for Password encryption with certificate
    /// 1. Password encryption keyed with the certificate's private key
    /// 2. Is kind of hexadecimal string to string encryption/decryption
    /// </summary>
    internal class PasswordTokenFormatter : BaseTokenFormatter
    {
        /// <summary>
        /// 64 bits is a size PasswordProtector can use for both the DES key and the DES block.
        /// </summary>
        private const int KeyLen = 64;

        private string _privateKey;

        /// <summary>
        /// Construct with the Certificate for Password Token Encryption 
        /// </summary>
        internal PasswordTokenFormatter()
            : this(((x509TokenEncryptionSettings)ConfigurationManager.GetSection("PasswordTokenEncryption")).SubjectName,
                   StoreName.TrustedPeople, StoreLocation.LocalMachine, false)
        {

        }

        internal PasswordTokenFormatter(X509Certificate2 certificate)
            : base(certificate)
        {
            Init();
        }

        internal PasswordTokenFormatter(string certName, StoreName storeName = StoreName.TrustedPeople,
            StoreLocation storeLocation = StoreLocation.LocalMachine, bool validOnly = true)
            : base(certName, storeName, storeLocation, validOnly)
        {
            Init();
        }

        private void Init()
        {
            _privateKey = _utils.GetPrivateKey(_certificate);
        }

        internal byte[] EncryptToken(byte[] payload)
        {
            byte[] outbuf =
                ProtectionService.Instance.PasswordProtector.Protect(
                    payload, _privateKey, KeyLen);
            return outbuf;
        }

        internal byte[] DecryptToken(byte[] bytes)
        {
            byte[] inbuf =
                ProtectionService.Instance.PasswordProtector.Unprotect(
                    bytes, _privateKey, KeyLen);
            return inbuf;
        }
    }
}
