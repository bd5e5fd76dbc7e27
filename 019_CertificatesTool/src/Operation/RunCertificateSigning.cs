/*
 * Signs a certificate signing request with an issuer's certificate and private key and saves the
 * result. The steps run in a fixed order: parse the settings, require Bouncy Castle forms of every
 * input, check each input, validate the requested period, generate the certificate, build the
 * output chain, save it and record the output in the command-line context. Any failing step
 * returns its exit code at once, so nothing is saved unless all earlier steps pass.
 */
namespace CertificatesTool.Operation;

using System;
using System.Linq;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.X509;
using Certificates.Extensions;
using Certificates.CertificateGenerators;
using Data;
using Extensions;
using Output;

public class RunCertificateSigning : RunCommandBase
{
    public RunCertificateSigning(ILoggerFactory loggerFactory) : base(loggerFactory.CreateLogger<RunCertificateSigning>(), KnownEvents.CertificateSigning)
    {
    }

    public int SignAndReturnExitCode(SignCertificateArgs args, CommandLineContext commandLineContext)
    {
        int exitCode;

        if (TryParseCertificateSettings(args.Settings, out exitCode) == false)
        {
            return exitCode;
        }

        args.InCertificate.BouncyRequired();
        args.Issuer.BouncyRequired();
        // Intermediates are converted like the single inputs because their certificates may be
        // appended to the output chain below.
        args.Intermediates.BouncyRequired();

        // Checks short-circuit, so exitCode holds the code of the first input that fails. Any
        // stops at the first failing intermediate, and an empty intermediate list passes.
        if (EnsureGoodData(args.InCertificate, args.Settings, out exitCode) == false ||
            EnsureGoodData(args.Issuer, args.Settings, out exitCode) == false ||
            args.Intermediates.Any(i => !EnsureGoodData(i, args.Settings, out exitCode)) ||
            EnsureGoodData(args.OutCertificate, args.Settings, out exitCode) == false)
        {
            return exitCode;
        }

        if (ValidateInput(args, out exitCode) == false)
            return exitCode;

        X509Certificate signedCertificate;

        try
        {
            Log.LogDebug(EventId, "Generating certificate from CSR...");
            // This branch only logs. The extension is not copied here.
            if (args.Issuer.BCertificate.GetExtensionValue(Org.BouncyCastle.Asn1.X509.X509Extensions.CrlDistributionPoints) != null)
            {
                Log.LogDebug(EventId, $"Issuer certificate {args.Issuer.BCertificate.SubjectDN.GetCN()} contains CrlDistributionPoints extension and it will be copied to signed certificate.");
            }

            signedCertificate = CertificateUtils.GenerateSignedCertificate(
                args.InCertificate.CSR,
                args.Issuer.BCertificate,
                args.Issuer.BPrivateKey,
                args.Settings.StartDate,
                args.Settings.Expiration);
        }
        catch (Exception exception)
        {
            exitCode = ErrorGenerateCertificate(exception);
            return exitCode;
        }

        // The signed certificate always comes first. Without the chain option it is the only
        // entry.
        var chainCertificates = new List<X509Certificate> { signedCertificate };

        if (args.Chain)
        {
            // If the issuer was loaded as a chain, its own chain is appended as stored and the
            // separate intermediates are ignored. Otherwise the issuer is added first, then the
            // intermediates in the order given.
            if (args.Issuer.States.IsChain)
            {
                chainCertificates.AddRange(args.Issuer.BChain);
            }
            else
            {
                chainCertificates.Add(args.Issuer.BCertificate);
                chainCertificates.AddRange(args.Intermediates.Select(x => x.BCertificate));
            }
        }

        // The chain is set on the output before saving, so the save step can use it.
        args.OutCertificate.SetBChain(new BChainCollection(chainCertificates));

        // The input's private key is passed when present. The ?. operator gives null when the
        // input holds no key pair.
        if (SaveByExtension(args.OutCertificate, signedCertificate, chainCertificates, args.InCertificate.BPrivateKey?.Private, out exitCode) == false)
        {
            return exitCode;
        }

        UpdateContextInfo(commandLineContext, args.OutCertificate);

        return WellKnownExitCodes.Success;
    }

    /// <summary>
    /// Runs the checks in order and returns the first failure: the requested period, then whether
    /// the issuer covers that period, then whether the issuer is valid at the current time.
    /// </summary>
    private bool ValidateInput(SignCertificateArgs args, out int exitCode)
    {
        if (EnsurePeriodIsValid(args.Settings.StartDate, args.Settings.Expiration, out exitCode) == false)
        {
            return false;
        }

        if (EnsureValidInRange(args.Issuer, args.Settings.StartDate, args.Settings.Expiration, out exitCode) == false)
        {
            return false;
        }

        if (EnsureIsValidNow(args.Issuer.BCertificate, out exitCode) == false)
        {
            return false;
        }

        exitCode = WellKnownExitCodes.Success;
        return true;
    }
}
