/*
 * Shows details of certificates, private keys and certificate signing requests, either as log
 * output or as a JSON payload on the command-line context. InfoFromFileAndReturnExitCode renders
 * one already-loaded CertificatePairPackage. InfoAndReturnExitCode finds certificates in a Windows
 * certificate store by friendly name and/or thumbprint, builds a package with its validated chain
 * for each match, and passes every package through InfoFromFileAndReturnExitCode. The remaining
 * public methods list the known key usages, extended key usages and PEM cipher algorithm and mode
 * names.
 */
#region Usings

using CertificatesTool.Data;
using CertificatesTool.Data.Response;
using CertificatesTool.Extensions;
using CertificatesTool.Output;
using Certificates.BouncyCastle;
using Certificates.Extensions;
using Certificates.Model.Types;
using Certificates.Operation.Windows;
using Microsoft.Extensions.Logging;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

#endregion

namespace CertificatesTool.Operation
{
    public class RunCertificateInfo : RunCommandBase
    {
        #region Public Constructors

        public RunCertificateInfo(ILoggerFactory loggerFactory) : base(loggerFactory.CreateLogger<RunCertificateInfo>(), KnownEvents.CertificateInfoEventId)
        {
        }

        #endregion

        #region Public Methods

        public int InfoFromFileAndReturnExitCode(CertificatePairPackage package, bool showInWindow, bool showChain, CommandLineContext commandLineContext, string showAs = "Default")
        {
            package.WindowsRequired();

            // EnsureGoodData decides whether the package can be shown and supplies the exit code
            // when it cannot.
            if (!EnsureGoodData(package, null, out var exitCode))
            {
                return exitCode;
            }

            // The parse is case-sensitive, so "OpenSsl" selects the OpenSSL-style view while an
            // unknown or differently cased value such as "openssl" falls back to Default.
            if (!Enum.TryParse(showAs, out InfoView iView))
            {
                iView = InfoView.Default;
            }

            Log.LogDebug(EventId, "Displaying certificate info");
            // In JSON mode the payload is set through UpdateContextInfo, and nothing is displayed
            // in the log.
            if (commandLineContext.FormatManager.IsJson)
            {
                UpdateContextInfo(commandLineContext, package);
            }
            else
            {
                // Text output order is the CSR, then the private key, then the certificates.
                if (package.CSR != null)
                {
                    this.DisplayCertificateSignRequestInfo(package.CSR.GetCertificationRequestInfo());
                }

                if (package.BPrivateKey != null)
                {
                    if (iView == InfoView.OpenSsl)
                    {
                        DisplayBouncyKeyInfo(package.BPrivateKey);
                    }
                    else
                    {
                        DisplayOurOwnKeyInfo(package.BPrivateKey);
                    }
                }

                // A package without a chain yields an empty sequence, so only the CSR and key
                // parts are shown; the cast lets ?? combine the chain with the array.
                IEnumerable<X509Certificate> certsForDisplay = (IEnumerable<X509Certificate>)package.BChain ?? new X509Certificate[0];
                if (!showChain)
                {
                    certsForDisplay = certsForDisplay.Take(1);
                }

                // take each CN only first
                var perCN = new Dictionary<string, X509Certificate>();
                foreach (var cert in certsForDisplay)
                {
                    var cn = cert.SubjectDN.GetCN();
                    if (!perCN.ContainsKey(cn))
                    {
                        perCN.Add(cn, cert);
                    }
                }

                foreach (var itemCertForDisplay in perCN.Values)
                {
                    if (iView == InfoView.OpenSsl)
                    {
                        DisplayBouncyCertificateInfo(itemCertForDisplay);
                    }
                    else
                    {
                        // The default view converts each certificate to X509Certificate2, passing
                        // a null first argument, its CN and a PasswordFinder holding no password.
                        var certWin = itemCertForDisplay.Convert(null, itemCertForDisplay.SubjectDN.GetCN(), new PasswordFinder((string)null));
                        // A failed conversion returns CertificateConvertingError at once, so
                        // certificates after it are not shown.
                        if (certWin == null)
                        {
                            Log.LogError(EventId, "Error converting certifiacate to X509Certificate2");
                            return WellKnownExitCodes.CertificateConvertingError;
                        }

                        DisplayOurOwnCertificateInfoLog(certWin);
                    }
                }
            }

            return WellKnownExitCodes.Success;
        }

        /// <summary>
        /// Both store arguments are required and are parsed case-insensitively, so "my" and
        /// "currentuser" select StoreName.My and StoreLocation.CurrentUser; a parse failure returns
        /// ParseError.
        /// </summary>
        public int InfoAndReturnExitCode(string storeNameStr, string storeLocationStr, string name, string pwdFile, string thumb, bool showInWindow, CommandLineContext commandLineContext)
        {
            if (!ValidateRequiredParameter(storeNameStr, nameof(StoreName), out var exitCode))
            {
                return exitCode;
            }

            if (!ValidateRequiredParameter(storeLocationStr, nameof(StoreLocation), out exitCode))
            {
                return exitCode;
            }

            Log.LogDebug(EventId, "Parsing windows StoreName & StoreLocation [sn={storename}, sl={storelocation}]", storeNameStr, storeLocationStr);

            if (!Enum.TryParse(storeNameStr, true, out StoreName storeName))
            {
                exitCode = WellKnownExitCodes.ParseError;
                Log.LogError(EventId, "Parsing windows StoreName failed [sn={storename}, code={exitCode}]", storeNameStr, exitCode);
                return exitCode;
            }

            if (!Enum.TryParse(storeLocationStr, true, out StoreLocation storeLocation))
            {
                exitCode = WellKnownExitCodes.ParseError;
                Log.LogError(EventId, "Parsing windows StoreLocation failed [sl={storelocation}, code={exitCode}]", storeLocationStr, exitCode);
                return exitCode;
            }

            // The password file is optional, but when it is given it must exist.
            if (!string.IsNullOrEmpty(pwdFile) && !VerifyFileExistance(pwdFile, "pwdFile", out exitCode))
            {
                return exitCode;
            }

            // At least one filter is required; when both are given, a certificate must match both.
            if (!ValidateAtLeastOneIsRequired(name, thumb, "FriendlyName", nameof(thumb), out exitCode))
            {
                return exitCode;
            }

            var wStore = WindowsCertificateStorage.GetAllStorageCertificates(storeName, storeLocation);
            var isName = !string.IsNullOrEmpty(name);
            var isThumb = !string.IsNullOrEmpty(thumb);
            // The friendly name, or the common name through GetFriendlyNameOrCommonName, is
            // compared exactly and case-sensitively, while the thumbprint comparison ignores case.
            var list = wStore
                .Select(x => new { WinCert = x, FriendlyName = x.GetFriendlyNameOrCommonName() })
                .Where(x => !isName || (x.FriendlyName == name))
                .Where(x => !isThumb || string.Equals(x.WinCert.Thumbprint, thumb, StringComparison.OrdinalIgnoreCase))
                .Select(x =>
                {
                    // convert loaded certificate
                    var bCert = x.WinCert.Convert();
                    // Builds the chain with offline revocation checking over the entire chain; the
                    // elements come back in x509ChainElements, which may be null or empty.
                    CertificateChain.GetChainWithValidation(x.WinCert, X509RevocationMode.Offline, X509RevocationFlag.EntireChain, X509VerificationFlags.NoFlag, out var x509ChainElements);

                    var bChain = new List<X509Certificate>() { bCert };
                    var wChain = new List<X509Certificate2>() { x.WinCert };
                    // Chain certificates are appended after the store certificate in both the
                    // BouncyCastle and the .NET list, so the two lists stay aligned by index.
                    if (x509ChainElements != null && x509ChainElements.Any())
                    {
                        // prepend other certificates from chain in the chain retrieved
                        bChain.AddRange(x509ChainElements.Select(y => y.Certificate.Convert()));

                        // and also the win versions
                        wChain.AddRange(x509ChainElements.Select(y => y.Certificate));
                    }

                    // The package is marked loaded and holds both chain forms plus the raw chain
                    // elements, so it can go straight to display.
                    var package = new CertificatePairPackage(x.FriendlyName)
                    {
                        IsLoaded = true,
                    };

                    package.SetBChain(new BChainCollection(bChain));
                    package.SetWinChain(wChain);
                    package.ChainElements = x509ChainElements;
                    return package;
                })
                .ToList();

            // All matches are displayed, and the first non-success code is kept even when later
            // ones fail. With no matching certificate, the result is Success.
            exitCode = WellKnownExitCodes.Success;
            foreach (var package in list)
            {
                // Uses the default view with showChain false, so each package shows only its own
                // store certificate.
                var certCode = InfoFromFileAndReturnExitCode(package, false, false, commandLineContext);
                if (certCode != WellKnownExitCodes.Success && exitCode == WellKnownExitCodes.Success)
                {
                    exitCode = certCode;
                }
            }

            return exitCode;
        }

        /// <summary>
        /// Only JSON mode does anything here: the payload is built from the .NET chain, the private
        /// key and, when present, the CSR details.
        /// </summary>
        public void DisplayCertInfoUpToOutput(CertificatePairPackage package, CommandLineContext commandLineContext)
        {
            if (commandLineContext.FormatManager.IsJson)
            {
                commandLineContext.Payload = X509Certificate2AndPrivateKeyJsonExtensions.CreatePayload(package.WinChain, package.BPrivateKey, package.CSR?.GetCertificationRequestInfo());
            }
        }

        public int RunListKeyUsage(CommandLineContext commandLineContext)
        {
            Log.LogDebug(EventId, "List certificate key usages");

            var result = GetCertificateKeyUsages();
            // The names are joined with " | " for the log; JSON mode also gets the array itself,
            // and the log line is written in both modes.
            var text = string.Join(" | ", result);

            if (commandLineContext.FormatManager.IsJson)
            {
                commandLineContext.Payload = result;
            }

            Log.LogInformation(EventId, text);
            return WellKnownExitCodes.Success;
        }

        public int RunListExtendedKeyUsage(CommandLineContext commandLineContext)
        {
            Log.LogDebug(EventId, "List certificate key usages");

            var result = GetCertificateExtendedKeyUsages();
            var text = string.Join(" | ", result);

            if (commandLineContext.FormatManager.IsJson)
            {
                commandLineContext.Payload = result;
            }

            Log.LogInformation(EventId, text);
            return WellKnownExitCodes.Success;
        }

        public int RunListCipherEncryptionAlgorithm(CommandLineContext commandLineContext)
        {
            Log.LogDebug(EventId, "List cipher encryption algorithms");

            var algorithms = string.Join(" | ", PemAlgorithmUtilities.Algorithms);
            var modes = string.Join(" | ", PemAlgorithmUtilities.Modes);

            if (commandLineContext.FormatManager.IsJson)
            {
                commandLineContext.Payload = new EncryptionAlgorithmsListJson()
                {
                    Algorithms = PemAlgorithmUtilities.Algorithms,
                    Modes = PemAlgorithmUtilities.Modes,
                    FullNames = PemAlgorithmUtilities.Algorithms.SelectMany(a => PemAlgorithmUtilities.Modes.Select(m => $"{a}-{m}")).ToArray(),
                };
            }

            // These hint lines are logged in every output mode.
            Log.LogInformation(EventId, "As encryption algorithm use combination of algorithm and mode like 'alg-mode'");
            Log.LogInformation(EventId, "Example: {example}", "AES_256-CFB");
            Log.LogInformation(EventId, "Algorithms: {algorithms}", algorithms);
            Log.LogInformation(EventId, "Modes: {modes}", modes);

            return WellKnownExitCodes.Success;
        }

        /// <summary>
        /// Expands every defined enum value through ToStringList, and Distinct removes names
        /// produced more than once.
        /// </summary>
        private string[] GetCertificateKeyUsages()
        {
            var flags = Enum
                .GetValues(typeof(CertificateKeyUsage))
                .OfType<CertificateKeyUsage>()
                .SelectMany(s => s.ToStringList())
                .Distinct()
                .ToArray();
            return flags;
        }

        private string[] GetCertificateExtendedKeyUsages()
        {
            var flags = Enum
                .GetValues(typeof(CertificateExtendedKeyUsage))
                .OfType<CertificateExtendedKeyUsage>()
                .SelectMany(s => s.ToStringList())
                .Distinct()
                .ToArray();
            return flags;
        }

        private string[] GetCipherEncryptionAlgorithms()
        {
            var algorithms = Certificates.BouncyCastle.CipherAlgorithmUtilities.AlgorithmsOidsPairs.OrderBy(s => s.Value)
                .Select(x => $"{x.Value.PadLeft(70)} | [{x.Value}]")
                .ToArray();
            return algorithms;
        }

        #endregion
    }
}
