/*
 * Carries one certificate, its private key and its password through a command: the file names and
 * their command-line parameter names, what is expected of the package, and the loaded material in
 * both BouncyCastle and Windows forms. The constructor creates fresh Expectation and States
 * objects, so extension methods can set their fields without null checks.
 */
using Org.BouncyCastle.Pkcs;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.X509;
using CertificatesTool.Extensions;

namespace CertificatesTool.Data
{
    public class CertificatePairPackage
    {
        /// <summary>
        /// Only the certificate file name is required; the key file, password file and algorithm
        /// default to null and cannot be changed after construction.
        /// </summary>
        public CertificatePairPackage(String certificateFileName, String keyFileName = null, String passwordFileName = null, String algorithm = null)
        {
            this.MainFileName = certificateFileName;
            this.PrivateKeyFileName = keyFileName;
            this.PasswordFileName = passwordFileName;
            this.Algorithm = algorithm;

            this.Expectation = new CertificatePackageExpectation();
            this.States = new CertificateStates();
        }

        public String MainFileName { get; set; }

        public Boolean HasMainFile { get; set; }

        public Boolean HasPrivateKeyFile { get; set; }

        public String PrivateKeyFileName { get; }

        public String PasswordFileName { get; }

        public String Algorithm { get; }

        public String AlgorithmCmdParameterName { get; set; }

        public IPasswordFinder Password { get; set; }

        public Pkcs10CertificationRequest CSR { get; set; }

        public String MainFileCmdParameterName { get; set; }

        public String PrivateKeyCmdParameterName
        {
            get;
            set;
        }

        public CertificatePackageExpectation Expectation { get; set; }

        public String PasswordParameterName { get; set; }


        public void ReadPassword()
        {
            // Password stays null until this method runs or until it is set directly; a null or
            // empty password file name yields a PasswordFinder built with null.
            this.Password = PasswordFileName.GetFilePasswordFinderOrDefault();
        }

        public X509Certificate BCertificate { get; set; }

        /// <summary>
        /// When filled by SetBChain, the chain is ordered leaf-first and BCertificate is its first
        /// entry.
        /// </summary>
        public ICollection<X509Certificate> BChain { get; set; }

        public AsymmetricCipherKeyPair BPrivateKey { get; set; }

        /// <summary>
        /// Get-only: the instance is created in the constructor and changed in place by SetBChain.
        /// </summary>
        public CertificateStates States { get; }

        /// <summary>
        /// WINDOWS
        /// </summary>
        public X509Certificate2 WinPrivateKey { get; set; }

        public X509Certificate2 WinCertificate { get; set; }

        public ICollection<X509Certificate2> WinChain { get; set; }

        /// <summary>
        /// IDENTITIES
        /// </summary>
        public Boolean IsLoaded { get; set; }

        public X509ChainElement[] ChainElements { get; set; }
    }
}
