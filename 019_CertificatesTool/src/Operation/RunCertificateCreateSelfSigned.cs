/*
 * Creates a self-signed certificate from command arguments and saves it. It validates the required
 * inputs, then fills a CertificateOperationRequest in a fixed order: validity dates, subject,
 * files, RSA size, signing algorithm and key usages. Each string option falls back to a default
 * when it is empty. CertificateUtils generates the certificate, and the result is wrapped in a
 * CertificatePairPackage whose type and output are checked before SaveByExtension writes it. Any
 * failed step returns its exit code at once, and success records the package on the command-line
 * context.
 */
using Certificates.Model.Request;
using Certificates.Model.Response;
using Certificates.Model.Types;
using Certificates.Operation;
using Certificates.CertificateGenerators;
using CertificatesTool.Output;
using Microsoft.Extensions.Logging;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.X509;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Security;

namespace CertificatesTool.Operation
{
    using Certificates.Extensions;
    using CertificatesTool.Data;
    using CertificatesTool.Extensions;
    using Org.BouncyCastle.Crypto.Parameters;
    using System.Security.Cryptography;

    public class RunCertificateCreateSelfSigned : RunCommandBase
    {
        public RunCertificateCreateSelfSigned(ILoggerFactory loggerFactory) : base(loggerFactory.CreateLogger<RunCertificateCreateSelfSigned>(), CertificatesTool.KnownEvents.CreateSelfSigned)
        {
        }

        public int RunAndReturnExitCode(
            [Required] string outFile,
            string outKey,
            string pwdFile,
            string encryptAlgorithm,
            [Required] string subject,
            string days,
            string notAfter,
            string notBefore,
            string rsaBits,
            string signingAlgorithm,
            string keyUsagesStr,
            string eKeyUsagesStr,
            bool isCA,
            CommandLineContext commandLineContext)
        {
            int exitCode;
            // Required parameters and the password file are checked before parsing, so a missing
            // subject is reported before any date error.
            if (!ValidateInput(subject, outFile, pwdFile, encryptAlgorithm, out exitCode))
            {
                return exitCode;
            }

            // The password finder comes from the password file when one is given; it is attached
            // to the package so that saving can encrypt the key.
            IPasswordFinder outPwd = pwdFile.GetFilePasswordFinderOrDefault();

            // create self-signed certificate request
            var selfSignedRequest = new CertificateOperationRequest(CertificatePurpose.SelfSigned);

            Log.LogDebug(EventId, "Parsing not before [arg='{notBefore}'", notBefore);
            // Today's date at midnight is passed as the default when notBefore is not given.
            if (!this.ParseAndValidate(notBefore, nameof(notBefore), DateTime.Now.Date, out DateTime notBeforeDateTime, out exitCode))
            {
                return exitCode;
            }

            selfSignedRequest.StartDate = notBeforeDateTime;

            // days etc.
            Log.LogDebug(EventId, "Parsing days [arg='{days}']", days);
            // The validity length defaults to 90 days.
            if (!this.ParseAndValidate(days, nameof(days), 90, out int daysInt, out exitCode))
            {
                return exitCode;
            }

            Log.LogDebug(EventId, "Parsing not after [arg='{notAfter}']", notAfter);
            // StartDate must be set before this line, because the default end date is derived from
            // it. For example, with notBefore omitted and days "30", notAfter defaults to today
            // plus 30 days. An explicit notAfter overrides days entirely.
            var defaultNotAfter = selfSignedRequest.StartDate.AddDays(daysInt);
            if (!this.ParseAndValidate(notAfter, nameof(notAfter), defaultNotAfter, out DateTime notAfterDateTime, out exitCode))
            {
                return exitCode;
            }

            selfSignedRequest.Expiration = notAfterDateTime;
            selfSignedRequest.IsCACertificate = isCA;
            selfSignedRequest.Subject = subject;
            Log.LogDebug(EventId, "Subject: [subject={subject}]", subject);

            // -out
            // -keyout
            if (!string.IsNullOrEmpty(outKey))
            {
                selfSignedRequest.CertificateKeyFile = outKey;
                Log.LogDebug(EventId, "Key file: [file='{file}']", outKey);
            }

            selfSignedRequest.CertificateFile = outFile;
            Log.LogDebug(EventId, "Certificate file: [file='{file}']", outFile);

            // The key size is 2048 bits unless rsaBits is given. A value that cannot be parsed
            // also falls back to 2048 rather than failing.
            selfSignedRequest.RSAKeyBits = 2048;
            if (!string.IsNullOrEmpty(rsaBits))
            {
                Log.LogDebug(EventId, "Parsing RSA bits [rsaBits={rsabits}]", rsaBits);
                selfSignedRequest.RSAKeyBits = rsaBits.ParseOrDefault(2048);
                Log.LogDebug(EventId, "RSA bits: [rsaBits={rsabits}]", selfSignedRequest.RSAKeyBits);
            }

            if (!string.IsNullOrEmpty(signingAlgorithm))
            {
                selfSignedRequest.SigningAlgorithm = signingAlgorithm;
                Log.LogDebug(EventId, "Signing algorithm: [signingAlgorithm={signingAlgorithm}]", selfSignedRequest.SigningAlgorithm);
            }

            // key usage
            if (!string.IsNullOrEmpty(keyUsagesStr))
            {
                Log.LogDebug(EventId, "Parsing key usages [usages={usages}]", keyUsagesStr);
                // The list is parsed into a flags value of CertificateKeyUsage; any entry that
                // cannot be parsed rejects the whole run with InputParametersMismatch.
                if (keyUsagesStr.TryParseEnumInt32FlagsList(out CertificateKeyUsage keyUsages))
                {
                    selfSignedRequest.KeyUsage = keyUsages;
                }
                else
                {
                    // fail
                    Log.LogError(EventId, "Parsing key usages failed [usages={usages}]", keyUsagesStr);
                    return WellKnownExitCodes.InputParametersMismatch;
                }
            }
            else
            {
                // By default the key usage is digitalSignature, nonRepudiation and
                // keyEncipherment.
                selfSignedRequest.KeyUsage = CertificateKeyUsage.digitalSignature | CertificateKeyUsage.nonRepudiation | CertificateKeyUsage.keyEncipherment;
            }

            // enhanced key usage - could be skipped
            if (!string.IsNullOrEmpty(eKeyUsagesStr))
            {
                Log.LogDebug(EventId, "Parsing extended key usage [eusage={eusage}]", eKeyUsagesStr);
                if (eKeyUsagesStr.TryParseEnumInt32FlagsList(out CertificateExtendedKeyUsage eKeyUsages))
                {
                    selfSignedRequest.ExtendedKeyUsage = eKeyUsages;
                }
                else
                {
                    // fail
                    Log.LogError(EventId, "Parsing extended key usages failed [eusages={eusages}]", eKeyUsagesStr);
                    return WellKnownExitCodes.InputParametersMismatch;
                }
            }
            else
            {
                // By default the extended key usage is serverAuth and clientAuth.
                selfSignedRequest.ExtendedKeyUsage = CertificateExtendedKeyUsage.serverAuth | CertificateExtendedKeyUsage.clientAuth;
            }

            Log.LogInformation(EventId, "Creating self-signed certificate...");
            // The response is read as a BouncyCertificateOperationResponse, whose Bouncy Castle
            // certificate and key pairs are used below.
            var response = CertificateUtils.CreateCertificate(selfSignedRequest) as BouncyCertificateOperationResponse;

            var package = new CertificatesTool.Data.CertificatePairPackage(outFile, outKey, null, encryptAlgorithm)
            {
                Password = outPwd
            };

            // For a self-signed certificate the chain holds only the new certificate.
            var chain = new List<X509Certificate> { response.Certificate };
            package.SetBChain(new Data.BChainCollection(chain));
            package.BPrivateKey = response.BouncyRequest.IssuerKeyPair;

            // The target type and output are checked after the package is filled, because both
            // checks look at the package's files, chain and key.
            if (!EnsureTargetCertificateType(package, out exitCode)
                || !EnsureExpectedOutput(package, out exitCode))
            {
                return exitCode;
            }

            // save
            bool saved = SaveByExtension(package, response.Certificate, chain, response.BouncyRequest.SubjectKeyPair.Private, out exitCode);

            if (!saved)
            {
                return exitCode;
            }

            // UpdateContextInfo receives the saved package together with the context, before
            // Success is returned.
            UpdateContextInfo(commandLineContext, package);
            return WellKnownExitCodes.Success;
        }

        /// <summary>
        /// Checks subject and outFile in that order. A password file, when given, must exist and
        /// needs an encryption algorithm. The first failed check sets exitCode.
        /// </summary>
        public bool ValidateInput(string subject, string outFile, string pwdFile, string algorithm, out int exitCode)
        {
            if (!ValidateRequiredParameter(subject, nameof(subject), out exitCode))
            {
                return false;
            }

            if (!ValidateRequiredParameter(outFile, nameof(outFile), out exitCode))
            {
                return false;
            }

            if (!string.IsNullOrEmpty(pwdFile))
            {
                if (!VerifyFileExistance(pwdFile, nameof(pwdFile), out exitCode))
                {
                    return false;
                }

                if (!ValidateRequiredParameter(algorithm, nameof(algorithm), out exitCode))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
