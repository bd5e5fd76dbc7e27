/*
 * Validates trust in a certificate with a Windows chain build, using the revocation mode named by
 * the caller, and reports TRUSTED or UNTRUSTED. In detailed mode it lists every element of the
 * built chain. If that chain is shorter than the chain held in the package, it builds further
 * chains for package certificates not yet seen. A shared set of thumbprints keeps a certificate
 * from being shown twice, and one counter numbers the elements across all chains.
 */
namespace CertificatesTool.Operation;

using System;
using static System.Array;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Certificates.Operation.Windows;
using Data;
using Extensions;
using Microsoft.Extensions.Logging;
using Output;

public class RunCertificateVerifyTrust : RunCommandBase
{
    public RunCertificateVerifyTrust(ILoggerFactory loggerFactory) : base(loggerFactory.CreateLogger<RunCertificateVerifyTrust>(), KnownEvents.CertificateVerifyTrust)
    {
    }

    public int ValidateAndReturnExitCode(CertificatePairPackage inPackage, string revocation, bool resultOnly, CommandLineContext commandLineContext)
    {
        inPackage.WindowsRequired();

        if (this.EnsureGoodData(inPackage, null, out var exitCode) == false)
        {
            return exitCode;
        }

        // An empty value or a name that does not parse leaves NoCheck. For example, "Online"
        // selects Online, but "online" stays NoCheck because this TryParse overload is
        // case-sensitive.
        var mode = X509RevocationMode.NoCheck;
        if (!string.IsNullOrEmpty(revocation) &&
           Enum.TryParse<X509RevocationMode>(revocation, out var revocationMode))
        {
            mode = revocationMode;
        }

        Log.LogDebug(EventId, "Validating x509 certificate");

        // Holds the thumbprints already reported, across the first chain and every extra chain
        // built below.
        var processedCertificates = new HashSet<string>();

        var isTrusted = CertificateChain.GetChainWithValidation(
            inPackage.WinCertificate,
            mode,
            X509RevocationFlag.EntireChain,
            X509VerificationFlags.NoFlag,
            out var context);

        // The leaf is marked as seen even in result-only mode, where no elements are listed.
        processedCertificates.Add(inPackage.WinCertificate.Thumbprint);

        var trustedString = isTrusted ? "TRUSTED" : "UNTRUSTED";

        if (commandLineContext.FormatManager.IsJson)
        {
            commandLineContext.Payload = trustedString;
        }

        if (resultOnly)
        {
            // Result-only mode logs just the bare word, and nothing further is listed.
            Log.LogInformation(EventId, "{certvalid}", trustedString);
        }
        else
        {
            Log.LogInformation(EventId, "Certificate chain validation resolved with result: {vertvalid}", trustedString);
            Log.LogInformation(EventId, "Revocation mode: {revocationMode}", mode);

            var index = 0;
            ForEach<X509ChainElement>(context, e =>
            {
                processedCertificates.Add(e.Certificate.Thumbprint);
                e.DisplayValidationElementInfo(index++, Log, EventId);
            });

            // Extra chains are built only when the package holds more certificates than the
            // validated chain contains.
            if (context.Length < inPackage.WinChain.Count)
            {
                foreach (var winCertificate in inPackage.WinChain)
                {
                    if (processedCertificates.Contains(winCertificate.Thumbprint) == false)
                    {
                        // Numbering continues from the current index. The counter is advanced
                        // inside the callback and copied back afterwards, so the next chain
                        // carries on from it.
                        var containerIndex = index;

                        // The trust result of these extra chains is discarded. They are built only
                        // to list their elements, and context is overwritten each time.
                        CertificateChain.GetChainWithValidation(
                            winCertificate,
                            mode,
                            X509RevocationFlag.EntireChain,
                            X509VerificationFlags.NoFlag,
                            out context);

                        processedCertificates.Add(winCertificate.Thumbprint);

                        ForEach<X509ChainElement>(context, e =>
                        {
                            processedCertificates.Add(e.Certificate.Thumbprint);
                            e.DisplayValidationElementInfo(containerIndex++, Log, EventId);
                        });

                        index = containerIndex;
                    }
                }
            }
        }
        // Success is returned for untrusted certificates too. The verdict is carried by the log
        // and the payload.
        return WellKnownExitCodes.Success;
    }
}
