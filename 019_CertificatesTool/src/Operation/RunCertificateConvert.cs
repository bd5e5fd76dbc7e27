/*
 * Converts a certificate package from one file format to another. It checks both the input and the
 * output package, then writes the input's certificate, chain and optional private key in the
 * format chosen by the output file. It returns an exit code from WellKnownExitCodes.
 */
namespace CertificatesTool.Operation
{
    using CertificatesTool.Data;
    using Extensions;
    using Microsoft.Extensions.Logging;
    using Output;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Cryptography;

    public class RunCertificateConvert : RunCommandBase
    {
        public RunCertificateConvert(ILoggerFactory loggerFactory) : base(loggerFactory.CreateLogger<RunCertificateConvert>(), CertificatesTool.KnownEvents.CertificateConvertionEventId)
        {
        }

        public int RunAndReturnExitCode(ConvertCertificateArgs args)
        {
            var inPackage = args.InCertificate;
            var outPackage = args.OutCertificate;

            // BouncyRequired is applied to the input before any checks, since the conversion reads
            // its Bouncy Castle certificate, chain and key.
            inPackage.BouncyRequired();

            int actualExitCode;
            // The checks short-circuit: if the input fails, the output is not checked and the
            // input's exit code is returned.
            if (!EnsureGoodData(inPackage, null, out actualExitCode)
                || !EnsureGoodData(outPackage, null, out actualExitCode))
            {
                return actualExitCode;
            }

            // convert by out extension
            bool converted = SaveByExtension(outPackage, inPackage.BCertificate, inPackage.BChain, inPackage.BPrivateKey?.Private, out actualExitCode);

            if (!converted)
                return actualExitCode;

            actualExitCode = WellKnownExitCodes.Success;
            Log.LogInformation(EventId, "Conversion completed.");
            return actualExitCode;
        }
    }
}
