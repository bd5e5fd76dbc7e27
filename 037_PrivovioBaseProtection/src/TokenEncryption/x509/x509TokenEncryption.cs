/*
 * Exposes token encryption through the ITokenEncryption contract by forwarding each call,
 * unchanged, to one AccessTokenFormatter created with the instance. Also defines the configuration
 * section that names the certificate by subject and, optionally, by store location.
 */
using System.Configuration;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Privovio.Base.Protection;
using Privovio.Base.Protection.TokenEncryption; 

namespace Privovio.Base.Protection.TokenEncryption.x509
{
    public class x509TokenEncryption : ITokenEncryption
    { 
        /// <summary>
        /// Shared by all four methods and created once in the constructor.
        /// </summary>
        private readonly AccessTokenFormatter _accessTokenFormatter;

        #region Constructors
        public x509TokenEncryption()
        {   
            _accessTokenFormatter = new AccessTokenFormatter();
        }
        #endregion

        #region Methods
        public string Encrypt(string token)
        {
            return _accessTokenFormatter.EncryptToken(token);
        }
        public string Decrypt(string encryptedToken)
        {
            return _accessTokenFormatter.DecryptToken(encryptedToken);
        }
        public byte[] Encrypt(byte[] token)
        {
            return _accessTokenFormatter.EncryptToken(token);
        }
        public byte[] Decrypt(byte[] encryptedData)
        { 
            return _accessTokenFormatter.DecryptToken(encryptedData);
        }
        #endregion
    }

    /// <summary>
    /// Configuration section that the parameterless SecureFileFormatter constructor reads under the
    /// name FileEncryption. That constructor uses only SubjectName.
    /// </summary>
    public class x509TokenEncryptionSettings : ConfigurationSection
    {
        /// <summary>
        /// Optional attribute that falls back to LocalMachine when absent.
        /// </summary>
        [ConfigurationProperty("storeLocation", IsRequired = false, DefaultValue = StoreLocation.LocalMachine)]
        public StoreLocation Location
        {
            get
            {
                return (StoreLocation)this["storeLocation"];
            }
            set
            {
                this["storeLocation"] = value;
            }
        }

        /// <summary>
        /// Required attribute: loading a section without it raises a configuration error.
        /// </summary>
        [ConfigurationProperty("subjectName", IsRequired = true)]
        public string SubjectName
        {
            get
            {
                return (string)this["subjectName"];
            }
            set
            {
                this["subjectName"] = value;
            }
        }
    }
}
