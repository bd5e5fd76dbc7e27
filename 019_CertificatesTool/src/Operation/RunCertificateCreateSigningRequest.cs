/*
 * Builds a PKCS#10 certificate signing request from a key pair loaded from an input file and
 * writes it as PEM. RunAndReturnExitCode validates the arguments and loads the key pair together
 * with any certificate chain or CSR in the file. It then fills a CertificateOperationRequest with
 * the subject, alternative names, key usages, extended key usages, CA flag and signing algorithm.
 * Explicit arguments win, and the loaded certificate or CSR supplies the subject and alternative
 * names when they are omitted. Each failure is logged and returns a WellKnownExitCodes value; JSON
 * mode also puts the CSR on the context payload.
 */
#region Usings

using CertificatesTool.Data.Response;
using CertificatesTool.Extensions;
using CertificatesTool.Output;
using Certificates.BouncyCastle;
using Certificates.Extensions;
using Certificates.Model;
using Certificates.Model.Request;
using Certificates.Model.Types;
using Certificates.CertificateGenerators;
using Microsoft.Extensions.Logging;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;
using CertificatesTool.Data;

#endregion

namespace CertificatesTool.Operation
{
    public class RunCertificateCreateSigningRequest : RunCommandBase
    {
        #region Fields

        /// <summary>
        /// Each prefix is stored lowercase without its colon, so "DNS:" becomes "dns"; matching
        /// later lowercases the input, which makes prefixes case-insensitive.
        /// </summary>
        private static string PrefixDN = "DNS:".Trim(':').ToLowerInvariant();
        private static string PrefixIP = "IP:".Trim(':').ToLowerInvariant();
        private static string PrefixEmail = "E:".Trim(':').ToLowerInvariant();
        private static string PrefixEmail2 = "Email:".Trim(':').ToLowerInvariant();
        private static string PrefixUri = "URI:".Trim(':').ToLowerInvariant();
        private static string PrefixUrl = "URL:".Trim(':').ToLowerInvariant();
        private static readonly string PrefixesUnion = $"{PrefixDN}|{PrefixIP}|{PrefixEmail}|{PrefixEmail2}|{PrefixUri}|{PrefixUrl}";
        /// <summary>
        /// The resulting pattern is ^(dns|ip|e|email|uri|url)\d*:.*$, meaning a known prefix,
        /// optional digits, a colon, then anything. For example "dns:host.local" and "ip2:value"
        /// match, while "host.local" or "name:x" do not.
        /// </summary>
        private static readonly string AlterNamesPrefixesRegexPattern = $"^({PrefixesUnion})\\d*:.*$";
        private static readonly System.Text.RegularExpressions.Regex AlterNamePrefixMatchRegex = new System.Text.RegularExpressions.Regex(AlterNamesPrefixesRegexPattern);

        private char[] AlterNamesDelimiter = new[] { ',', ';' };

        // subject alternative names of an input certificate (GeneralName tags) -> prefixes
        private static readonly System.Collections.Generic.Dictionary<int, string> AlterNamePrefixByTag = new()
        {
            { Org.BouncyCastle.Asn1.X509.GeneralName.DnsName, PrefixDN },
            { Org.BouncyCastle.Asn1.X509.GeneralName.IPAddress, PrefixIP },
            { Org.BouncyCastle.Asn1.X509.GeneralName.Rfc822Name, PrefixEmail },
            { Org.BouncyCastle.Asn1.X509.GeneralName.UniformResourceIdentifier, PrefixUri },
        };

        #endregion

        #region Public Constructors

        /// <summary>
        /// The logger is created for this type, and the CSR-creation event id passed to the base is
        /// used on every log call here.
        /// </summary>
        public RunCertificateCreateSigningRequest(Microsoft.Extensions.Logging.ILoggerFactory loggerFactory) : base(loggerFactory.CreateLogger<RunCertificateCreateSigningRequest>(), KnownEvents.CreateCSREventId)
        {
        }

        #endregion

        #region Public Methods

        public int RunAndReturnExitCode(string inFile, string outFile, string subject, string altFile, string alterNames, string keyUsagesStr, string eKeyUsagesStr, string signingAlgorithm, bool isCa, string pwdFile, CommandLineContext commandLineContext)
        {
            // The password finder comes from the optional password file and is used to open an
            // encrypted input file.
            var pwdFinder = pwdFile.GetFilePasswordFinderOrDefault();

            // Requires outFile and at least one of inFile or subject; the failing check supplies
            // the exit code.
            if (!ValidateInput(inFile, outFile, subject, out var exitCode))
            {
                return exitCode;
            }

            // load signing certificate (if has any)
            X509Certificate2 signingCertWin = null;
            X509Certificate signingCertBouncy = null;
            AsymmetricCipherKeyPair keypair = null;
            Pkcs10CertificationRequest inputCsr = null;

            // if using PEM then there is a private key in file too
            if (!string.IsNullOrEmpty(inFile))
            {
                // Reads a certificate chain, a CSR and a key pair from the one file; if the file
                // cannot be read this way, the command stops with FileNotFoundOrMismatch.
                if (!inFile.TryGetAnyCert(pwdFinder, out var bChainCollection, out var psCsr, out keypair))
                {
                    Log.LogError(EventId, "Input file doesn't contains primary key [file='{file}']", inFile);
                    return WellKnownExitCodes.FileNotFoundOrMismatch;
                }

                // The first certificate of the chain, or null when there is none, later supplies
                // the subject and the alternative names.
                signingCertBouncy = bChainCollection?.OfType<X509Certificate>().FirstOrDefault();
                inputCsr = psCsr;
            }

            // if the keypair was still not loaded we can use the Certificate as alternative
            if (keypair == null && signingCertWin != null)
            {
                if (!signingCertWin.HasPrivateKey)
                {
                    Log.LogError(EventId, "Certificate doesn't contains primary key [file='{file}]']", inFile);
                    return WellKnownExitCodes.InvalidCertificateKind;
                }

                keypair = DotNetUtilities.GetKeyPair(signingCertWin.PrivateKey);
            }

            // The CSR is signed with this key pair, so a file holding only a certificate or a CSR
            // is rejected.
            if (keypair == null)
            {
                Log.LogError(EventId, "Input file doesn't contains primary key [file='{file}']", inFile);
                return WellKnownExitCodes.FileNotFoundOrMismatch;
            }

            var request = new CertificateOperationRequest();
            request.IsCACertificate = isCa;

            // signing algorithm
            if (!string.IsNullOrEmpty(signingAlgorithm))
            {
                request.SigningAlgorithm = signingAlgorithm;
                Log.LogDebug(EventId, "Signing algorithm: [signingAlgorithm={signingAlgorithm}]", request.SigningAlgorithm);
            }

            // subject parsing
            if (string.IsNullOrEmpty(subject) && !TryGetSubject(signingCertWin, signingCertBouncy, inputCsr, out subject))
            {
                // TryGetSubject found nothing in the loaded input either.
                exitCode = WellKnownExitCodes.MissingRequiredParameter;
                // Running the required-parameter check on the still-empty subject logs the missing
                // parameter and overwrites the exit code set above.
                ValidateRequiredParameter(subject, nameof(subject), out exitCode);
                return exitCode;
            }

            request.Subject = subject.TrimSpaceAndQuotes();

            // alter names parsing

            string[] altNames = null;
            if (!string.IsNullOrEmpty(alterNames))
            {
                // All spaces are removed before splitting and empty pieces are dropped, so "DNS:a,
                // DNS:b;" yields "DNS:a" and "DNS:b".
                altNames = alterNames
                    .TrimSpaceAndQuotes()
                    .Replace(" ", "")
                    .Split(AlterNamesDelimiter)
                    .Where(x => !string.IsNullOrEmpty(x))
                    .ToArray();
            }
            else if (!string.IsNullOrEmpty(altFile))
            {
                // Takes one name per line; lines are trimmed but empty lines are kept, and an
                // empty line fails the prefix check below.
                altNames = File.ReadAllLines(altFile).Select(x => x.TrimSpaceAndQuotes()).ToArray();
            }
            else
            {
                // Reached only when neither alterNames nor altFile is given, so the names are
                // copied from the loaded certificate.
                if (signingCertWin != null && signingCertBouncy == null)
                {
                    signingCertBouncy = signingCertWin.Convert();
                }

                if (signingCertBouncy != null)
                {
                    // Keeps only DNS, IP, e-mail and URI entries and rewrites each as
                    // "prefix:value" using AlterNamePrefixByTag, e.g. "dns:host.local". Other name
                    // types are dropped, and a certificate without alternative names leaves the
                    // list null.
                    request.AlternativeNames = signingCertBouncy
                        .GetAlternativeNamesAsGeneralNames()?
                        .Where(x => AlterNamePrefixByTag.ContainsKey(x.TagNo))
                        .Select(x => $"{AlterNamePrefixByTag[x.TagNo]}:{x.ToStringByGeneralName()}")
                        .ToArray();
                }
            }

            // Only user-supplied names are checked here; names copied from a certificate already
            // carry known prefixes.
            if (altNames != null)
            {
                if (!ValidateAlterNamesPrefixes(altNames, false, out exitCode))
                {
                    return exitCode;
                }

                request.AlternativeNames = altNames;
            }

            // key usages
            if (!string.IsNullOrEmpty(keyUsagesStr))
            {
                Log.LogDebug(EventId, "Parsing key usages [usages={usages}]", keyUsagesStr);
                // The list is parsed into a single flags value, and an unknown name stops the
                // command with InputParametersMismatch. Omitting the argument leaves the request's
                // key usage unchanged.
                if (!keyUsagesStr.TryParseEnumInt32FlagsList(out CertificateKeyUsage keyUsagesFlag))
                {
                    Log.LogError(EventId, "Parsing key usages failed [usages={usages}]", keyUsagesStr);
                    return WellKnownExitCodes.InputParametersMismatch;
                }

                request.KeyUsage = keyUsagesFlag;
            }

            // extended key usages
            if (!string.IsNullOrEmpty(eKeyUsagesStr))
            {
                Log.LogDebug(EventId, "Parsing extended key usage [eusage={eusage}]", eKeyUsagesStr);
                if (!eKeyUsagesStr.TryParseEnumInt32FlagsList(out CertificateExtendedKeyUsage eKeyUsageFlag))
                {
                    Log.LogError(EventId, "Parsing extended key usages failed [eusages={eusages}]", eKeyUsagesStr);
                    return WellKnownExitCodes.InputParametersMismatch;
                }

                request.ExtendedKeyUsage = eKeyUsageFlag;
            }

            // invoke csr generation
            Log.LogDebug(EventId, "Generating CSR");
            Pkcs10CertificationRequest csr = null;
            try
            {
                csr = CertificateUtils.CreateCSR(request, keypair);
            }
            catch (ArgumentException ex)
            {
                // An ArgumentException for the parameter "tag" is treated as a bad alternative
                // name, and the prefixes are checked again with invokeFail set. Any other
                // ArgumentException leaves csr null and ends in CertificateGenerationFailed below,
                // as does a passing re-check.
                if (ex.ParamName == "tag")
                {
                    if (!ValidateAlterNamesPrefixes(altNames, true, out exitCode))
                    {
                        return exitCode;
                    }
                }
            }

            if (csr == null)
            {
                Log.LogError(EventId, "Generating CSR failed.");
                return WellKnownExitCodes.CertificateGenerationFailed;
            }

            Log.LogDebug(EventId, "Saving csr to PEM [file='{file}']", outFile);
            // The PEM file is written in every output mode; JSON mode only adds the payload below.
            csr.SavePEM(outFile);

            // set to the output context
            if (commandLineContext.FormatManager.IsJson)
            {
                commandLineContext.Payload = new CertificateSigningRequestJson()
                {
                    CertificationSigningRequest = csr,
                    RawData = csr.ToPemString(),
                };
            }

            Log.LogInformation(EventId, "Certificate signing request 'CSR' stored to the file [file='{file}']", outFile);

            return WellKnownExitCodes.Success;
        }

        /// <summary>
        /// Returns the first subject found, in the order .NET certificate, BouncyCastle
        /// certificate, input CSR, and returns false only when all three are null.
        /// </summary>
        private static bool TryGetSubject(X509Certificate2 winCert, X509Certificate bCert, Pkcs10CertificationRequest csr, out string subject)
        {
            subject = null;
            if (winCert != null)
            {
                subject = winCert.Subject;
                return true;
            }

            if (bCert != null)
            {
                subject = bCert.SubjectDN.ToString();
                return true;
            }

            if (csr != null)
            {
                var details = csr.GetCertificationRequestInfo();
                subject = details.Subject.ToString();
                return true;
            }

            return false;
        }

        private bool ValidateInput(string inFile, string outFile, string subject, out int exitCode)
        {
            if (!ValidateRequiredParameter(outFile, nameof(outFile), out exitCode))
            {
                return false;
            }

            if (!ValidateAtLeastOneIsRequired(inFile, subject, nameof(inFile), nameof(subject), out exitCode))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Lowercases each name and requires every one to match AlterNamePrefixMatchRegex, so an
        /// empty array passes. The return value reflects only that match, while invokeFail forces
        /// the error log and InputParametersMismatch into exitCode even when every name matches.
        /// </summary>
        private bool ValidateAlterNamesPrefixes(string[] alterNames, bool invokeFail, out int exitCode)
        {
            exitCode = WellKnownExitCodes.Success;
            var suc = alterNames
                .Select(x => x.ToLowerInvariant())
                .All(a => AlterNamePrefixMatchRegex.Match(a).Success);

            if (!suc | invokeFail)
            {
                exitCode = WellKnownExitCodes.InputParametersMismatch;
                // The allowed prefixes are logged in upper case, as "DNS|IP|E|EMAIL|URI|URL".
                Log.LogError(EventId, "Alter names prefixes doesn't match [allowedPrefixValues={prefixes},values={alterNames}]", PrefixesUnion.ToUpperInvariant(), alterNames);
            }

            return suc;
        }

        #endregion
    }
}
