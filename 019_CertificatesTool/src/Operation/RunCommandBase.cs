/*
 * Shared base for the Run* operations. The validation helpers each log an error, put a
 * WellKnownExitCodes value in exitCode and return false, so callers can chain them with && or ||
 * and stop at the first failure. EnsureGoodData takes a CertificatePairPackage through reading the
 * password, loading input files, converting between the Bouncy Castle and Windows certificate
 * forms and, for output packages, settling the target type and checking the target files.
 * SaveByExtension or UpdateContextInfo then writes the result or puts it into the JSON payload,
 * and the Display methods log details of certificates, keys and CSRs.
 */
#region Usings

using CertificatesTool.Data;
using CertificatesTool.Data.Response;
using CertificatesTool.Extensions;
using CertificatesTool.Output;
using Certificates.BouncyCastle;
using Certificates.Extensions;
using Microsoft.Extensions.Logging;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

using DotNetUtilities = Certificates.BouncyCastle.DotNetUtilities;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

#endregion

namespace CertificatesTool.Operation
{
    /// <summary>
    /// Base of the Run* operations: checks the parameters, loads the files of a <see cref="CertificatePairPackage"/>
    /// as its <see cref="CertificatePackageExpectation"/> asks, saves, fills the JSON payload and displays certificates/keys.
    /// </summary>
    public abstract class RunCommandBase : IDisposable
    {
        /// <summary>
        /// This is the Days default in TryParseCertificateSettings, so with no dates given the
        /// certificate runs from today's midnight to 90 days later.
        /// </summary>
        public const int DefaultDays = 90;

        #region C-tor

        protected RunCommandBase(ILogger log, EventId eventId)
        {
            // A null logger fails here at construction, so every helper below can log without
            // checking.
            Log = log ?? throw new ArgumentNullException(nameof(log));
            EventId = eventId;
        }

        #endregion

        #region Properties

        protected ILogger Log { get; }

        protected EventId EventId { get; }

        #endregion

        #region Parameters

        /// <summary>
        /// Null and empty strings both fail. Every path assigns exitCode, so callers can return it
        /// directly. The same check enforces the algorithm in EnsureExpectedOutput.
        /// </summary>
        public bool ValidateRequiredParameter(string value, string name, out int exitCode)
        {
            if (string.IsNullOrEmpty(value))
            {
                exitCode = WellKnownExitCodes.MissingRequiredParameter;
                Log.LogError(EventId, "Missing required parameter [param={param}, code={exitCode}]", name, exitCode);
                return false;
            }

            exitCode = WellKnownExitCodes.Success;
            return true;
        }

        /// <summary>
        /// The check passes when either value is non-empty. It fails only when both are null or
        /// empty.
        /// </summary>
        public bool ValidateAtLeastOneIsRequired(string value1, string value2, string name1, string name2, out int exitCode)
        {
            if (string.IsNullOrEmpty(value1) && string.IsNullOrEmpty(value2))
            {
                exitCode = WellKnownExitCodes.MissingRequiredParameter;
                Log.LogError(EventId, "At least one of the parameters is required [params={param1}|{param2}, code={exitCode}]", name1, name2, exitCode);
                return false;
            }

            exitCode = WellKnownExitCodes.Success;
            return true;
        }

        /// <summary>
        /// File.Exists also returns false for a null or empty path, so an unset file name reports
        /// FileNotFoundOrMismatch rather than throwing.
        /// </summary>
        public bool VerifyFileExistance(string file, string name, out int exitCode)
        {
            if (!File.Exists(file))
            {
                exitCode = WellKnownExitCodes.FileNotFoundOrMismatch;
                Log.LogError(EventId, "File not found [param={param}, file='{file}', code={exitCode}]", name, file, exitCode);
                return false;
            }

            exitCode = WellKnownExitCodes.Success;
            return true;
        }

        /// <summary>
        /// Empty value gives <paramref name="defaultValue"/>; a value that isn't a date gives ParseError.
        /// </summary>
        public bool ParseAndValidate(string value, string name, DateTime defaultValue, out DateTime result, out int exitCode)
        {
            exitCode = WellKnownExitCodes.Success;
            // The default is assigned before any check, so empty input succeeds with it. If
            // TryParse fails, it overwrites result with DateTime.MinValue, so callers must trust
            // only the return value.
            result = defaultValue;
            if (string.IsNullOrEmpty(value))
                return true;

            // DateTime.TryParse uses the current culture, so a value like "03/04/2025" can mean
            // different days on different machines.
            if (DateTime.TryParse(value, out result))
                return true;

            exitCode = WellKnownExitCodes.ParseError;
            Log.LogError(EventId, "Parsing date failed [param={param}, value='{value}', code={exitCode}]", name, value, exitCode);
            return false;
        }

        /// <summary>
        /// Empty value gives <paramref name="defaultValue"/>; a value that isn't a number gives ParseError.
        /// </summary>
        public bool ParseAndValidate(string value, string name, int defaultValue, out int result, out int exitCode)
        {
            exitCode = WellKnownExitCodes.Success;
            result = defaultValue;
            if (string.IsNullOrEmpty(value))
                return true;

            // "30" gives 30, and "-5" also parses. "abc" and an overflowing "99999999999" both
            // fail with ParseError.
            if (Int32.TryParse(value, out result))
                return true;

            exitCode = WellKnownExitCodes.ParseError;
            Log.LogError(EventId, "Parsing number failed [param={param}, value='{value}', code={exitCode}]", name, value, exitCode);
            return false;
        }

        /// <summary>
        /// NotBefore (default today), Days (default 90), NotAfter (default NotBefore + Days) -> StartDate, Expiration.
        /// </summary>
        public bool TryParseCertificateSettings(CertificateSettings settings, out int exitCode)
        {
            // The order is required: the NotAfter default uses startDate and days from the earlier
            // calls. The || chain stops at the first failure, leaving that failure's code in
            // exitCode. Example: NotBefore empty, Days "30", NotAfter empty gives today 00:00 to
            // today+30 days. An explicit NotAfter makes Days unused.
            if (!ParseAndValidate(settings.NotBefore, nameof(settings.NotBefore), DateTime.Now.Date, out DateTime startDate, out exitCode)
                || !ParseAndValidate(settings.Days, nameof(settings.Days), DefaultDays, out int days, out exitCode)
                || !ParseAndValidate(settings.NotAfter, nameof(settings.NotAfter), startDate.AddDays(days), out DateTime expiration, out exitCode))
            {
                return false;
            }

            // Settings change only after all three values parsed, so a failure leaves StartDate
            // and Expiration as they were.
            settings.StartDate = startDate;
            settings.Expiration = expiration;
            return true;
        }

        public bool EnsurePeriodIsValid(DateTime startDate, DateTime expiration, out int exitCode)
        {
            // An expiration equal to the start also fails, so a zero-length period is rejected.
            if (expiration <= startDate)
            {
                exitCode = WellKnownExitCodes.InputParametersMismatch;
                Log.LogError(EventId, "Certificate validity period is empty [notBefore={start}, notAfter={end}, code={exitCode}]", startDate, expiration, exitCode);
                return false;
            }

            exitCode = WellKnownExitCodes.Success;
            return true;
        }

        /// <summary>
        /// The issuer must be valid for the whole period of the certificate it signs.
        /// </summary>
        public bool EnsureValidInRange(CertificatePairPackage issuer, DateTime startDate, DateTime expiration, out int exitCode)
        {
            if (!issuer.BCertificate.IsValidInRange(startDate, expiration))
            {
                exitCode = WellKnownExitCodes.NoTrustedOrInvalidCACertificate;
                Log.LogError(EventId, "Issuer is not valid for the whole period [issuer={issuer}, valid={issuerStart}-{issuerEnd}, period={start}-{end}, code={exitCode}]",
                    issuer.BCertificate.SubjectDN, issuer.BCertificate.NotBefore, issuer.BCertificate.NotAfter, startDate, expiration, exitCode);
                return false;
            }

            exitCode = WellKnownExitCodes.Success;
            return true;
        }

        public bool EnsureIsValidNow(X509Certificate certificate, out int exitCode)
        {
            // IsValidNow compares the current time with NotBefore and NotAfter. It shares its exit
            // code with the issuer-range check.
            if (!certificate.IsValidNow)
            {
                exitCode = WellKnownExitCodes.NoTrustedOrInvalidCACertificate;
                Log.LogError(EventId, "Certificate is not valid now [cert={subject}, valid={start}-{end}, code={exitCode}]",
                    certificate.SubjectDN, certificate.NotBefore, certificate.NotAfter, exitCode);
                return false;
            }

            exitCode = WellKnownExitCodes.Success;
            return true;
        }

        public int ErrorGenerateCertificate(Exception exception)
        {
            // The exception is logged with its stack. The code is returned so a catch block can
            // simply return this call.
            Log.LogError(EventId, exception, "Certificate generation failed: {message}", exception.Message);
            return WellKnownExitCodes.CertificateGenerationFailed;
        }

        #endregion

        #region Package

        /// <summary>
        /// Input package: loads the certificate/chain, CSR and private key from its files (password from the password file)
        /// and checks what <see cref="CertificatePairPackage.Expectation"/> requires.
        /// Output package: checks the target file, its type and the encryption parameters.
        /// Both: provide the certificates in the expected form (Bouncy Castle or Windows).
        /// </summary>
        public bool EnsureGoodData(CertificatePairPackage package, CertificateSettings settings, out int exitCode)
        {
            exitCode = WellKnownExitCodes.Success;

            // An already loaded package skips reading the password and the files. Format
            // conversion and the output checks still run on every call.
            if (!package.IsLoaded)
            {
                // A named password file must exist before ReadPassword. With no file and no
                // password held yet, ReadPassword is still called. An existing password object
                // with no file is kept as it is.
                if (!string.IsNullOrEmpty(package.PasswordFileName))
                {
                    if (!VerifyFileExistance(package.PasswordFileName, package.PasswordParameterName, out exitCode))
                        return false;

                    package.ReadPassword();
                }
                else if (package.Password == null)
                {
                    package.ReadPassword();
                }

                // Only input packages read files; an output package's names are targets checked
                // later.
                if (package.IsInput() && !LoadInput(package, out exitCode))
                    return false;
            }

            // Conversion runs for input and output packages alike, and before the output checks.
            if (!EnsureExpectedFormat(package, out exitCode))
                return false;

            if (package.IsOutput())
            {
                // The && keeps the order: the output type is settled first, then the target files
                // and the encryption settings are checked. Either failure returns its own
                // exitCode.
                return EnsureTargetCertificateType(package, out exitCode)
                    && EnsureExpectedOutput(package, out exitCode);
            }

            return true;
        }

        private bool LoadInput(CertificatePairPackage package, out int exitCode)
        {
            var expectation = package.Expectation;

            // An empty main file is an error only when the expectation requires it. Otherwise the
            // key file alone may supply the key.
            if (string.IsNullOrEmpty(package.MainFileName))
            {
                if (expectation.IsMainFileRequired && !ValidateRequiredParameter(package.MainFileName, package.MainFileCmdParameterName, out exitCode))
                    return false;
            }
            else
            {
                // The file is checked for existence before loading, so a missing file gets the
                // "not found" message rather than a load failure.
                if (!VerifyFileExistance(package.MainFileName, package.MainFileCmdParameterName, out exitCode)
                    || !TryLoadFile(package.MainFileName, package.MainFileCmdParameterName, package, out exitCode, keyOnly: false))
                {
                    return false;
                }

                package.HasMainFile = true;
            }

            // The key file loads after the main file. TryLoadFile replaces BPrivateKey whenever it
            // finds a key, so a key in this file overrides one from the main file.
            if (!string.IsNullOrEmpty(package.PrivateKeyFileName))
            {
                if (!VerifyFileExistance(package.PrivateKeyFileName, package.PrivateKeyCmdParameterName, out exitCode)
                    || !TryLoadFile(package.PrivateKeyFileName, package.PrivateKeyCmdParameterName, package, out exitCode, keyOnly: true))
                {
                    return false;
                }

                package.HasPrivateKeyFile = true;
            }

            // This check runs after both files are loaded, so the required key may come from
            // either one.
            if (expectation.IsPrivateKeyRequired && package.BPrivateKey == null)
            {
                exitCode = WellKnownExitCodes.MissingRequiredParameter;
                Log.LogError(EventId, "Private key is required [file='{file}', key param={param}, code={exitCode}]",
                    package.MainFileName ?? package.PrivateKeyFileName, package.PrivateKeyCmdParameterName, exitCode);
                return false;
            }

            // A missing certificate counts the same as a certificate that is not a CA.
            if (expectation.IsCARequired && (package.BCertificate == null || !package.BCertificate.IsCA()))
            {
                exitCode = WellKnownExitCodes.NoTrustedOrInvalidCACertificate;
                Log.LogError(EventId, "CA certificate is required [file='{file}', code={exitCode}]", package.MainFileName, exitCode);
                return false;
            }

            // No chain, or SkipVerification set, means no verification. The chain is copied into a
            // list for TryVerifyChain.
            if (!expectation.SkipVerification && package.BChain != null && !package.BChain.ToList().TryVerifyChain())
            {
                exitCode = WellKnownExitCodes.CertificateVerificationError;
                Log.LogError(EventId, "Certificate chain verification failed [file='{file}', code={exitCode}]", package.MainFileName, exitCode);
                return false;
            }

            exitCode = WellKnownExitCodes.Success;
            return true;
        }

        /// <param name="keyOnly">a private key file: only its key is taken</param>
        private bool TryLoadFile(string file, string parameterName, CertificatePairPackage package, out int exitCode, bool keyOnly)
        {
            try
            {
                // With keyOnly, a file that parses but holds no key still fails. For example, a
                // key parameter pointing at a certificate-only .pem returns
                // FileNotFoundOrMismatch.
                if (!file.TryGetAnyCert(package.Password, out var bChain, out var csr, out var keyPair) || (keyOnly && keyPair == null))
                {
                    exitCode = WellKnownExitCodes.FileNotFoundOrMismatch;
                    Log.LogError(EventId, "File contains no {content} [param={param}, file='{file}', code={exitCode}]",
                        keyOnly ? "private key" : "certificate, key or CSR", parameterName, file, exitCode);
                    return false;
                }

                // A key file never touches the chain or the CSR, and an empty chain does not clear
                // one already set.
                if (!keyOnly && bChain != null && bChain.Count > 0)
                    package.SetBChain(bChain);

                if (!keyOnly && csr != null)
                    package.CSR = csr;

                if (keyPair != null)
                    package.BPrivateKey = keyPair;
            }
            catch (Exception ex) when (ex is PasswordException || ex is IOException)
            {
                exitCode = WellKnownExitCodes.FileNotFoundOrMismatch;
                Log.LogError(EventId, "Reading file failed, wrong or missing password [param={param}, file='{file}', password param={pwdParam}, code={exitCode}]: {message}",
                    parameterName, file, package.PasswordParameterName, exitCode, ex.Message);
                return false;
            }

            exitCode = WellKnownExitCodes.Success;
            return true;
        }

        /// <summary>
        /// Converts the certificates (and key) to the form the package expects, when they are held in the other one.
        /// </summary>
        private bool EnsureExpectedFormat(CertificatePairPackage package, out int exitCode)
        {
            exitCode = WellKnownExitCodes.Success;
            // Only WinCertificate selects the Windows form; every other FileFormat value is
            // treated as Bouncy Castle.
            var isWindows = package.Expectation.ExpectedMainFileFormat == FileFormat.WinCertificate;

            try
            {
                // Conversion runs only when the target form is missing or its thumbprint differs.
                // Calling again on an already converted package therefore does nothing.
                if (isWindows && package.BCertificate != null
                    && (package.WinCertificate == null || package.WinCertificate.Thumbprint != package.BCertificate.GetThumbprint()))
                {
                    var key = package.BPrivateKey;
                    package.SetWinChain(package.BChain
                        .Select((x, i) => x.Convert(i == 0 ? key : null, x.GetFriendlyNameOrCommonName(), package.Password ?? new PasswordFinder((string)null)))
                        .ToList());
                }
                else if (!isWindows && package.WinCertificate != null
                    && (package.BCertificate == null || package.WinCertificate.Thumbprint != package.BCertificate.GetThumbprint()))
                {
                    var winCertificate = package.WinCertificate;
                    package.SetBChain(new BChainCollection(package.WinChain.Select(x => x.Convert()).ToList()));
                    using var rsaKey = winCertificate.HasPrivateKey ? winCertificate.GetRSAPrivateKey() : null;
                    package.BPrivateKey = winCertificate.HasPrivateKey
                        ? DotNetUtilities.GetKeyPair(rsaKey)
                        : null;
                }
            }
            catch (Exception ex)
            {
                // Any exception from either direction becomes CertificateConvertingError.
                exitCode = WellKnownExitCodes.CertificateConvertingError;
                Log.LogError(EventId, ex, "Certificate converting failed [file='{file}', code={exitCode}]: {message}", package.MainFileName, exitCode, ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Output type: --outtype when given, else by the extension of the target file (.pfx | .p12 -> PFX, other -> Pem).
        /// </summary>
        public bool EnsureTargetCertificateType(CertificatePairPackage package, out int exitCode)
        {
            var expectation = package.Expectation;
            exitCode = WellKnownExitCodes.Success;

            if (!string.IsNullOrEmpty(expectation.ExpectedOutputTypeStr))
            {
                // With ignoreCase, "pfx" gives PFX. Enum.TryParse also accepts numbers, so
                // IsDefined is needed to reject "7" while "1" still passes as PFX.
                if (!Enum.TryParse(expectation.ExpectedOutputTypeStr, true, out FileCertificateType type)
                    || !Enum.IsDefined(typeof(FileCertificateType), type))
                {
                    exitCode = WellKnownExitCodes.InputParametersMismatch;
                    Log.LogError(EventId, "Unknown output type [param={param}, value='{value}', allowed={allowed}, code={exitCode}]",
                        expectation.ExpectedOutputTypeParamName, expectation.ExpectedOutputTypeStr,
                        string.Join(" | ", Enum.GetNames(typeof(FileCertificateType))), exitCode);
                    return false;
                }

                expectation.ExpectedOutputType = type;
            }
            else
            {
                // With no main file name the type falls back to Pem.
                expectation.ExpectedOutputType = !string.IsNullOrEmpty(package.MainFileName) && PemOrPfxFileExtensions.IsPfxExtension(package.MainFileName)
                    ? FileCertificateType.PFX
                    : FileCertificateType.Pem;
            }

            return true;
        }

        /// <summary>
        /// Target files: given when required, not overwritten unless allowed; a password for a .pem needs an algorithm.
        /// </summary>
        public bool EnsureExpectedOutput(CertificatePairPackage package, out int exitCode)
        {
            var expectation = package.Expectation;

            if (expectation.IsMainFileRequired && !ValidateRequiredParameter(package.MainFileName, package.MainFileCmdParameterName, out exitCode))
                return false;

            // The main file and the key file are both checked; a name that is empty is skipped.
            foreach (var (file, param) in new[] { (package.MainFileName, package.MainFileCmdParameterName), (package.PrivateKeyFileName, package.PrivateKeyCmdParameterName) })
            {
                if (!string.IsNullOrEmpty(file) && File.Exists(file) && !expectation.AllowOverwrite)
                {
                    exitCode = WellKnownExitCodes.FileOverwriteError;
                    Log.LogError(EventId, "File already exists [param={param}, file='{file}', code={exitCode}]", param, file, exitCode);
                    return false;
                }
            }

            // The password comes from the package or its password file. A non-empty password
            // requires an algorithm only for Pem output; PFX output needs none. "algorithm" stands
            // in as the parameter name in the log when none is set.
            var password = (package.Password ?? package.PasswordFileName.GetFilePasswordFinderOrDefault()).GetPassword();
            if (password is { Length: > 0 } && package.GetOutputFileExtension() == FileCertificateType.Pem
                && !ValidateRequiredParameter(package.Algorithm, package.AlgorithmCmdParameterName ?? "algorithm", out exitCode))
            {
                return false;
            }

            exitCode = WellKnownExitCodes.Success;
            return true;
        }

        /// <summary>
        /// Writes the certificate (+ chain, + key) to the package's file as its output type says.
        /// </summary>
        public bool SaveByExtension(CertificatePairPackage package, X509Certificate bCert, ICollection<X509Certificate> bChain, AsymmetricKeyParameter privateKey, out int exitCode)
        {
            // The type is computed outside the try so the error log can include it.
            var type = package.GetOutputFileExtension();
            try
            {
                bCert.SaveByExtension(package.MainFileName, type, bChain,
                    package.Password ?? package.PasswordFileName.GetFilePasswordFinderOrDefault(),
                    package.Algorithm, privateKey, package.PrivateKeyFileName);
            }
            catch (Exception ex)
            {
                exitCode = WellKnownExitCodes.FileOperationError;
                Log.LogError(EventId, ex, "Saving certificate failed [file='{file}', type={type}, code={exitCode}]: {message}", package.MainFileName, type, exitCode, ex.Message);
                return false;
            }

            Log.LogInformation(EventId, "Certificate saved [file='{file}', type={type}]", package.MainFileName, type);
            // A separate key message is logged only for Pem output with a key file name and a key.
            // For PFX, only the certificate message appears.
            if (privateKey != null && type == FileCertificateType.Pem && !string.IsNullOrEmpty(package.PrivateKeyFileName))
            {
                Log.LogInformation(EventId, "Private key saved [file='{file}']", package.PrivateKeyFileName);
            }

            exitCode = WellKnownExitCodes.Success;
            return true;
        }

        /// <summary>
        /// JSON output (--output json|jsonWin): the package's chain, key and CSR as payload.
        /// </summary>
        public void UpdateContextInfo(CommandLineContext commandLineContext, CertificatePairPackage package)
        {
            var formatManager = commandLineContext.FormatManager;
            // With no format manager, or output that is not JSON, Payload is left untouched.
            if (formatManager == null || !formatManager.IsJson)
                return;

            var request = package.CSR?.GetCertificationRequestInfo();
            // The Windows payload is used only for jsonWin output with a Windows chain present.
            // Otherwise the Bouncy Castle chain is used, or an empty collection when there is
            // none. A package without a CSR passes a null request.
            commandLineContext.Payload = formatManager.IsJsonWin && package.WinChain != null
                ? X509Certificate2AndPrivateKeyJsonExtensions.CreatePayload(package.WinChain, package.BPrivateKey, request)
                : BX509CertificateExtensions.CreatePayload(package.BChain ?? BChainCollection.Empty, package.BPrivateKey, request);
        }

        #endregion

        #region Display

        public void DisplayCertificateSignRequestInfo(CertificationRequestInfo info)
        {
            Log.LogInformation(EventId, "Certificate signing request:");
            Log.LogInformation(EventId, "  Subject: {subject}", info.Subject);
            Log.LogInformation(EventId, "  Public key algorithm: {algorithm}", info.SubjectPublicKeyInfo.AlgorithmID.Algorithm.Id);

            // Null Attributes become an empty array. Only the PKCS#9 extensionRequest attribute is
            // read, and its first value holds the requested extensions.
            foreach (var attr in (info.Attributes?.ToArray() ?? Array.Empty<Asn1Encodable>()).Select(AttributePkcs.GetInstance))
            {
                if (!attr.AttrType.Equals(PkcsObjectIdentifiers.Pkcs9AtExtensionRequest))
                    continue;

                var extensions = X509Extensions.GetInstance(attr.AttrValues[0]);
                foreach (DerObjectIdentifier oid in extensions.ExtensionOids)
                {
                    var extension = extensions.GetExtension(oid);
                    Log.LogInformation(EventId, "  Extension {oid}{critical}: {value}", oid.Id, extension.IsCritical ? " (critical)" : string.Empty, extension.GetParsedValue());
                }
            }
        }

        /// <summary>
        /// Key as OpenSSL shows it (modulus / public point).
        /// </summary>
        public void DisplayBouncyKeyInfo(AsymmetricCipherKeyPair keyPair)
        {
            // The branch depends on the private key type: RSA CRT keys show modulus and exponent,
            // EC keys show the field size and encoded public point, and any other type shows only
            // its class name.
            switch (keyPair.Private)
            {
                case RsaPrivateCrtKeyParameters rsa:
                    Log.LogInformation(EventId, "RSA Private-Key: ({bits} bit)", rsa.Modulus.BitLength);
                    // The modulus is printed in hexadecimal; a 2048-bit key gives about 512 hex
                    // digits.
                    Log.LogInformation(EventId, "modulus: {modulus}", rsa.Modulus.ToString(16));
                    Log.LogInformation(EventId, "publicExponent: {exponent}", rsa.PublicExponent);
                    break;
                case ECPrivateKeyParameters ec:
                    Log.LogInformation(EventId, "EC Private-Key: ({bits} bit)", ec.Parameters.Curve.FieldSize);
                    Log.LogInformation(EventId, "pub: {point}", Org.BouncyCastle.Utilities.Encoders.Hex.ToHexString(((ECPublicKeyParameters)keyPair.Public).Q.GetEncoded()));
                    break;
                default:
                    Log.LogInformation(EventId, "Private-Key: {type}", keyPair.Private.GetType().Name);
                    break;
            }
        }

        public void DisplayOurOwnKeyInfo(AsymmetricCipherKeyPair keyPair)
        {
            // RsaKeyParameters also matches RSA CRT keys. Key types that are neither RSA nor EC
            // report size 0.
            var bits = keyPair.Private switch
            {
                RsaKeyParameters rsa => rsa.Modulus.BitLength,
                ECKeyParameters ec => ec.Parameters.Curve.FieldSize,
                _ => 0
            };

            // The algorithm is shown as the OID from PrivateKeyInfo, for example
            // 1.2.840.113549.1.1.1 for an RSA key.
            Log.LogInformation(EventId, "Private key [algorithm={algorithm}, size={bits}]",
                PrivateKeyInfoFactory.CreatePrivateKeyInfo(keyPair.Private).PrivateKeyAlgorithm.Algorithm.Id, bits);
            Log.LogInformation(EventId, "Public key: {publicKey}", keyPair.Public.ToPemString(true));
        }

        /// <summary>
        /// Certificate as OpenSSL shows it.
        /// </summary>
        public void DisplayBouncyCertificateInfo(X509Certificate certificate)
        {
            // The output depends on the certificate's ToString, which Bouncy Castle renders as
            // multi-line text.
            Log.LogInformation(EventId, "Certificate:{newline}{certificate}", Environment.NewLine, certificate);
        }

        public void DisplayOurOwnCertificateInfoLog(X509Certificate2 certificate)
        {
            // Only the first key-usage extension is read; when none exists the value is null and
            // logs as "-".
            var keyUsages = certificate.Extensions.OfType<X509KeyUsageExtension>().FirstOrDefault()?.KeyUsages;
            // An OID without a friendly name is shown by its dotted value.
            var extendedKeyUsages = certificate.Extensions.OfType<X509EnhancedKeyUsageExtension>().FirstOrDefault()?.EnhancedKeyUsages
                .Cast<System.Security.Cryptography.Oid>().Select(x => x.FriendlyName ?? x.Value);

            Log.LogInformation(EventId, "Certificate: {name}", certificate.GetFriendlyNameOrCommonName());
            Log.LogInformation(EventId, "  Subject: {subject}", certificate.Subject);
            Log.LogInformation(EventId, "  Issuer: {issuer}", certificate.Issuer);
            Log.LogInformation(EventId, "  Serial number: {serial}", certificate.SerialNumber);
            Log.LogInformation(EventId, "  Thumbprint: {thumbprint}", certificate.Thumbprint);
            Log.LogInformation(EventId, "  Valid: {notBefore} - {notAfter}", certificate.NotBefore, certificate.NotAfter);
            Log.LogInformation(EventId, "  Signature algorithm: {algorithm}", certificate.SignatureAlgorithm.FriendlyName ?? certificate.SignatureAlgorithm.Value);
            Log.LogInformation(EventId, "  CA: {isCa}, self-signed: {isSelfSigned}, private key: {hasPrivateKey}", certificate.IsCa(), certificate.IsSelfSigned(), certificate.HasPrivateKey);
            Log.LogInformation(EventId, "  Key usages: {keyUsages}", keyUsages?.ToString() ?? "-");
            Log.LogInformation(EventId, "  Extended key usages: {extendedKeyUsages}", extendedKeyUsages == null ? "-" : string.Join(", ", extendedKeyUsages));
            Log.LogInformation(EventId, "  Alternative names: {names}", string.Join(", ", certificate.GetAlternativeNames()));
        }

        #endregion

        /// <summary>
        /// The base holds nothing to release; derived operations override this to dispose their own
        /// resources.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
