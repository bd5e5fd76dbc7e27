/*
 * Tests whether a private key belongs to a certificate. It signs a fixed text with the key and
 * verifies that signature with the certificate's public key, then reports the result through the
 * log and, for JSON output, the payload.
 */
namespace CertificatesTool.Operation;

using Certificates.Extensions;
using Data;
using Microsoft.Extensions.Logging;
using Output;

public class RunCertificateVerifyKeyMatchCertificate : RunCommandBase
{
    /// <summary>
    /// Any fixed text would work, because the same string is both signed and verified.
    /// </summary>
    private const string TestDataToVerifyKeyMatchCertificate = "Prilis zlutoucky kun upel dabelske ody";

    public RunCertificateVerifyKeyMatchCertificate(ILoggerFactory loggerFactory) : base(loggerFactory.CreateLogger<RunCertificateVerifyKeyMatchCertificate>(), KnownEvents.CertificateKeyMatchCertificate)
    {
    }

    public int VerifyAndReturnExitCode(VerifyKeyMatchCertificateArgs args, CommandLineContext commandLineContext)
    {
        args.InCertificate.BouncyRequired();
        args.InKey.BouncyRequired();

        // No settings are passed because this command has no certificate settings to check
        // against.
        if (EnsureGoodData(args.InCertificate, null, out var exitCode) == false ||
            EnsureGoodData(args.InKey, null, out exitCode) == false)
        {
            return exitCode;
        }

        var data = args.InKey.BPrivateKey.Sign(TestDataToVerifyKeyMatchCertificate, "SHA256", 2048);

        var isMatch = args.InCertificate.BCertificate.VerifySignature(TestDataToVerifyKeyMatchCertificate, data);

        if (commandLineContext.FormatManager.IsJson)
        {
            // In JSON mode the payload is the boolean match result itself.
            commandLineContext.Payload = isMatch;
        }

        if (isMatch)
        {
            Log.LogInformation(EventId, "{result}. The key match the certificate.", "Success");
        }
        else
        {
            Log.LogWarning(EventId, "{result}. The key doesn't match the certificate!", "Fail!");
        }

        // A mismatch still returns Success. The outcome is reported only through the log and the
        // payload.
        return WellKnownExitCodes.Success;
    }
}
