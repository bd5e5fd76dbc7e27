/*
 * Loads certificates, private keys and certificate requests from PEM or PKCS#12 files, and writes
 * certificates back out as PFX or PEM. TryGetAnyCert first picks a reader from the file extension.
 * It then falls back to each reader not yet run, in the order PEM certificates, PKCS#12 store, PEM
 * private key and PEM request, and returns at the first success. The private Try helpers turn load
 * exceptions into false, but the PKCS#12 reader rethrows password errors so a wrong password
 * reaches the caller. SaveByExtension chooses PFX or PEM output from a FileCertificateType.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CertificatesTool.Data;
using Certificates.Extensions;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Crypto;

namespace CertificatesTool.Extensions
{
    public static class PemOrPfxFileExtensions
    {
        #region Try methods

        public static bool TryGetAnyCert(this string file, IPasswordFinder password, out BChainCollection bChain,
            out Org.BouncyCastle.Pkcs.Pkcs10CertificationRequest csr, out AsymmetricCipherKeyPair keyPair)
        {
            // The out values start empty or null so the caller sees defined results on every false
            // return. A missing file returns false before any reader runs.
            bChain = BChainCollection.Empty;
            csr = null;
            keyPair = null;

            if (!File.Exists(file))
            {
                return false;
            }

            // These flags record which readers already ran for the extension, so the fallback
            // chain below skips them.
            var hasRead_Pem = false;
            var hasRead_CA = false;
            var hasRead_CSR = false;
            var hasRead_PK = false;
            if (Path.HasExtension(file))
            {
                switch (Path.GetExtension(file).ToLower())
                {
                    case ".csr":
                        hasRead_CSR = true;
                        if (TryGetPemCSR(file, password, out csr))
                            return true;
                        break;
                    case ".key":
                        hasRead_PK = true;
                        if (TryGetPemPrivateKey(file, password, out keyPair))
                            return true;
                        break;
                    case ".pem":
                    case ".crt":
                        hasRead_Pem = true;
                        // The private-key reader is marked as done because the PEM certificate
                        // reader already returns any key pair found in the file.
                        hasRead_PK = true;
                        // A PEM file with no certificates but with a private key still counts as
                        // success, because keyPair is non-null even when the chain is empty.
                        if (TryGetPemCertificates(file, password, out bChain, out keyPair) || keyPair != null)
                            return true;
                        // If PEM parsing yields nothing, the same .pem or .crt file is then read
                        // as a PKCS#12 store.
                        if (TryGetCertificates(file, password, out bChain, out keyPair))
                            return true;
                        break;
                    case ".pfx":
                    case ".p12":
                        hasRead_CA = true;
                        if (TryGetCertificates(file, password, out bChain, out keyPair))
                            return true;
                        break;
                }
            }

            // This fallback runs for unknown or missing extensions, and when the reader chosen by
            // the extension failed.
            if (!hasRead_Pem)
            {
                hasRead_Pem = true;
                if (TryGetPemCertificates(file, password, out bChain, out keyPair))
                    return true;
            }

            if (!hasRead_CA)
            {
                hasRead_CA = true;
                if (TryGetCertificates(file, password, out bChain, out keyPair))
                    return true;
            }

            if (!hasRead_PK)
            {
                hasRead_PK = true;
                if (TryGetPemPrivateKey(file, password, out keyPair))
                    return true;
            }

            if (!hasRead_CSR)
            {
                hasRead_CSR = true;
                if (TryGetPemCSR(file, password, out csr))
                    return true;
            }

            return false;
        }

        private static bool TryGetPemPrivateKey(string file, IPasswordFinder password, out AsymmetricCipherKeyPair keyPair)
        {
            keyPair = null;
            try
            {
                keyPair = file.LoadPrivateKeyPEM(password);
                if (keyPair == null)
                    return false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool TryGetPemCSR(string file, IPasswordFinder password, out Org.BouncyCastle.Pkcs.Pkcs10CertificationRequest csr)
        {
            csr = null;
            try
            {
                csr = file.LoadCSRfromPEM(password);
                if (csr == null)
                    return false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool TryGetPemCertificates(string file, IPasswordFinder password, out BChainCollection chain, out AsymmetricCipherKeyPair keyPair)
        {
            try
            {
                chain = new BChainCollection(file.LoadPemCertificates(password, out keyPair));
                // Success requires at least one certificate. Any exception resets both out values
                // to empty or null.
                return chain != null && chain.Count > 0;
            }
            catch (Exception)
            {
                chain = BChainCollection.Empty;
                keyPair = null;
                return false;
            }
        }

        /// <summary>
        /// Reads a PKCS#12 store and orders the result with the leaf certificate first, followed by
        /// its chain.
        /// </summary>
        private static bool TryGetCertificates(string file, IPasswordFinder password, out BChainCollection chain, out AsymmetricCipherKeyPair keyPair)
        {
            keyPair = null;
            X509Certificate bCertificate = null;
            var pfxChain = new List<X509Certificate>();
            chain = BChainCollection.Empty;
            var tmpChain = new List<X509Certificate>();
            AsymmetricKeyEntry prk = null;

            var hasPrivate = false;
            var hasCert = false;
            var hasChain = false;
            try
            {
                var pkcs12 = file.LoadPfx(password);

                var temp = new List<X509Certificate>();
                // Walks aliases in store order. The first key entry supplies the private key, and
                // the first key or certificate entry becomes the leaf.
                foreach (string nextAlias in pkcs12.Aliases)
                {
                    var isPrivateKey = pkcs12.IsKeyEntry(nextAlias);

                    if (!hasPrivate & isPrivateKey)
                    {
                        hasPrivate = true;
                        prk = pkcs12.GetKey(nextAlias);
                    }

                    if (isPrivateKey || pkcs12.IsCertificateEntry(nextAlias))
                    {
                        var c = pkcs12.GetCertificate(nextAlias);
                        if (!hasCert)
                        {
                            hasCert = true;
                            bCertificate = c.Certificate;
                            tmpChain.Add(bCertificate);
                            var chainCerts = pkcs12.GetCertificateChain(nextAlias);
                            if (chainCerts == null)
                                continue;
                            hasChain = true;
                            // When the store has a chain for the leaf's alias, it replaces the
                            // temporary list. Every entry whose subject equals the leaf's subject
                            // is dropped, so the leaf is not listed twice.
                            tmpChain = chainCerts.Select(x => x.Certificate).Where(x => !x.SubjectDN.Equivalent(bCertificate.SubjectDN)).ToList();
                            continue;
                        }
                        // Without a stored chain, certificates from later aliases are collected in
                        // alias order and become the chain at the end.
                        if (!hasChain)
                        {
                            temp.Add(c.Certificate);
                        }
                    }
                    // Stops reading aliases once the key, the leaf and a stored chain have all
                    // been found.
                    if (hasPrivate && hasCert && hasChain)
                        break;
                }

                if (!hasChain)
                {
                    tmpChain = temp;
                }

                if (bCertificate != null)
                {
                    pfxChain.Add(bCertificate);
                }

                pfxChain.AddRange(tmpChain);

                if (prk != null)
                {
                    // With a leaf, the key pair joins the leaf's public key to the stored private
                    // key. Without a leaf, the public part is derived from the private key.
                    keyPair = bCertificate != null
                        ? new AsymmetricCipherKeyPair(bCertificate.GetPublicKey(), prk.Key)
                        : prk.Key.GetKeyPairFromPrivateKey();
                }

                chain = new BChainCollection(pfxChain);
            }
            catch (PasswordException)
            {
                throw;
            }
            catch (IOException ex)
            {
                // An IOException whose message starts with the keystore-password text is rethrown
                // the same way. Any other IO error means the file is not a readable store.
                if (ex.Message.StartsWith("password supplied for keystore"))
                    throw;
                return false;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region SaveByExtension

        /// <summary>
        /// PFX output bundles the certificate, the optional key and the chain into one store. Every
        /// other type writes PEM, optionally with the key split into its own file.
        /// </summary>
        public static void SaveByExtension(this X509Certificate bCert, string file, FileCertificateType ext, 
            ICollection<X509Certificate> bChain, IPasswordFinder password, string encryptAlgorithm, AsymmetricKeyParameter privateKey = null, string keyFile = null)
        {
            if (bCert == null)
            {
                throw new ArgumentNullException(nameof(bCert));
            }

            if (ext == FileCertificateType.PFX)
            {
                if (bChain == null)
                {
                    // A null chain becomes an empty list before StorePFX is called.
                    bChain = new List<X509Certificate>();
                }
                bCert.StorePFX(file, privateKey, bChain, password);
            }
            else
            {
                // Without a separate key file, the private key goes into the same PEM file.
                // Otherwise the certificate file is written with no key, and the key is saved to
                // keyFile with the same password and algorithm.
                if (String.IsNullOrEmpty(keyFile))
                {
                    bCert.SavePEM(file, bChain, privateKey, password, encryptAlgorithm);
                }
                else
                {
                    bCert.SavePEM(file, bChain, null, password, encryptAlgorithm);
                    privateKey.SaveKeyPEM(keyFile, password, encryptAlgorithm);
                }
            }
        }

        #endregion

        #region File extensions

        private static string[] PfxExtensions = new string[] {".pfx", ".p12"};

        /// <summary>
        /// GetExtension lowercases, so the match ignores case. For example, 'store.P12' matches
        /// '.p12'.
        /// </summary>
        public static bool IsPfxExtension(string path)
        {
            var ext = GetExtension(path);
            return PfxExtensions.Any(x => ext == x);
        }

        public static string GetExtension(string path)
        {
            return Path.GetExtension(path).ToLowerInvariant();
        }

        #endregion
    }
}
