/*
 * Base for the certificate formatters; it holds the X509Certificate2 they use and a
 * ProtectionUtils helper. The certificate is either passed in or found by subject name in a
 * Windows certificate store. The parameterless constructor takes the name from the
 * x509TokenEncryption configuration section and searches LocalMachine My without requiring a valid
 * certificate.
 */
using System;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;

namespace Privovio.Base.Protection.TokenEncryption.x509
{
    internal class BaseTokenFormatter
    {
        protected internal readonly X509Certificate2 _certificate;
        protected internal ProtectionUtils _utils =  new ProtectionUtils();

        /// <summary>
        /// Construct with the Certificate for Access Token Generator 
        /// </summary>
        protected BaseTokenFormatter()
            : this(((x509TokenEncryptionSettings)ConfigurationManager.GetSection("x509TokenEncryption")).SubjectName,
                   StoreName.My, StoreLocation.LocalMachine, false)
        {
            _utils = new ProtectionUtils();
        }

        protected BaseTokenFormatter(X509Certificate2 certificate)
        {
            _certificate = certificate;
            _utils = new ProtectionUtils();
        }

        protected BaseTokenFormatter(string certName, StoreName storeName = StoreName.My,
            StoreLocation storeLocation = StoreLocation.LocalMachine, bool validOnly = true)
        {
            var store = new X509Store(storeName, storeLocation);
            // OpenExistingOnly makes Open throw rather than create a store that does not exist.
            store.Open(OpenFlags.OpenExistingOnly);
            try
            {
                X509Certificate2Collection certs = store.Certificates.Find(X509FindType.FindBySubjectName,
                                                                          certName,
                                                                          validOnly);
                // Both no match and several matches throw, so exactly one certificate must fit the
                // name.
                if (certs.Count != 1)
                    throw new InvalidOperationException("Cannot find certificate by CN.");

                _certificate = certs[0];
            }
            finally
            {
                // The store is closed whether or not the lookup succeeds.
                store.Close();
            }
        }
    }
}
