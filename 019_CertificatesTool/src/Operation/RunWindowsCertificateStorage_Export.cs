using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using CertificatesTool.Data;
using CertificatesTool.Extensions;
using CertificatesTool.Output;
using CertificatesTool.Data.Response;
using Certificates.Extensions;
using Certificates.Operation.Windows;
using Microsoft.Extensions.Logging;

namespace CertificatesTool.Operation
{
    public class RunWindowsCertificateStorage_Export : RunCommandBase
    {
        #region C-tor

        public RunWindowsCertificateStorage_Export(ILoggerFactory loggerFactory)
            : base(loggerFactory.CreateLogger<RunWindowsCertificateStorage_Export>(), KnownEvents.WindowsCertificateStorage_Export)
        {
        }

        #endregion

        #region P-Invoke

        public int ExportAndReturnExitCode(
            [Required] string storeNameStr,
            [Required] string storeLocationStr,
            string dir,
            string name,
            string thumb,
            CertificatePairPackage outPackage,
            bool all,
            bool ca,
            bool skip,
            string top,
            CommandLineContext commandLineContext)
        {
            outPackage.BouncyRequired();

            if (!EnsureGoodData(outPackage, null, out var exitCode))
                return exitCode;

            dir = String.IsNullOrEmpty(dir) ? Directory.GetCurrentDirectory() : dir;

            var topAsInt = -1;
            if (!String.IsNullOrEmpty(top) && !Int32.TryParse(top, out topAsInt))
            {
                topAsInt = -1;
            }

            if (!ValidateInput(storeNameStr, storeLocationStr, name, thumb, all, ca, out exitCode))
                return exitCode;

            Log.LogDebug(EventId,
                "Parsing windows StoreName & StoreLocation [sn={storename}, sl={storelocation}]",
                storeNameStr, storeLocationStr);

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

            Log.LogDebug(EventId,
                "Get certificates from 'Windows Certificate Storage' [store={store}, location={location}]",
                storeName, storeLocation);

            var certs = WindowsCertificateStorage.GetAllStorageCertificates(storeName, storeLocation);

            exitCode = WellKnownExitCodes.Success;

            var max = 0;

            var exportedCount = 0;

            foreach (var cert in certs)
            {
                try
                {
                    var hasName = !String.IsNullOrEmpty(name);
                    var hasThumb = !String.IsNullOrEmpty(thumb);

                    if (hasName || hasThumb)
                    {
                        if (
                            (hasName && cert.GetFriendlyNameOrCommonName() == name)
                            || (hasThumb && cert.Thumbprint == thumb)
                        )
                        {
                            if (commandLineContext.FormatManager.IsJson)
                            {
                                commandLineContext.Payload = cert.CreatePayload();
                            }

                            exitCode = ExportCert(cert, dir, outPackage);

                            if (exitCode == 0)
                                exportedCount++;
                        }
                    }
                    else if (ca)
                    {
                        if (cert.IsCa())
                        {
                            exitCode = ExportCert(cert, dir, outPackage);

                            if (exitCode == 0)
                                exportedCount++;
                        }
                    }
                    else if (all)
                    {
                        exitCode = ExportCert(cert, dir, outPackage);

                        if (exitCode == 0)
                            exportedCount++;
                    }
                    else
                    {
                        exitCode = WellKnownExitCodes.InputParametersMismatch;
                    }
                }
                catch (Exception ex)
                {
                    if (!skip) exitCode = WellKnownExitCodes.FileOperationError;
                    Log.LogError(EventId, ex, "Certificate export failed [cert='{name}']", cert.GetFriendlyNameOrCommonName());
                }

                max += 1;
                if (topAsInt > 0 && exportedCount >= topAsInt)
                {
                    break;
                }
            }

            if (skip)
            {
                exitCode = WellKnownExitCodes.Success;
            }

            if (commandLineContext.FormatManager.IsJson)
            {
                commandLineContext.Payload = exportedCount;
            }

            Log.LogInformation(EventId, "Exported certificates [count={count}, exitCode={exitCode}]", exportedCount, exitCode);

            return exitCode;
        }

        private int ExportCert(X509Certificate2 cert, string dir, CertificatePairPackage package)
        {
            var hasMainFileName = !String.IsNullOrEmpty(package.MainFileName);
            var hasKeyFileName = !String.IsNullOrEmpty(package.PrivateKeyFileName);

            if (!Directory.Exists(dir))
            {
                Log.LogDebug(EventId, "Creating directory... [dir='{dir}']", dir);
                var di = Directory.CreateDirectory(dir);
                if (!di.Exists)
                {
                    Log.LogError(EventId, "Creating directory failed [dir='{dir}']", dir);
                    return WellKnownExitCodes.FileOperationError;
                }
            }

            string mainFile;

            if (!hasMainFileName)
            {
                var name = cert.GetFriendlyNameOrCommonName();
                if (String.IsNullOrEmpty(name))
                    name = "noname";
                name = name.Replace("*", "_");
                mainFile = name + ".pfx";
                mainFile = Path.Combine(dir, mainFile);
            }
            else
            {
                mainFile = Path.Combine(dir, package.MainFileName);
            }

            mainFile = Path.Combine(Directory.GetCurrentDirectory(), mainFile);

            if (String.IsNullOrEmpty(dir))
            {
                dir = Directory.GetCurrentDirectory();
            }

            var file = Path.GetFileName(mainFile);

            mainFile = FileExtensions.CreateUniqueFileName(dir, file);

            var oldFile = package.MainFileName;
            try
            {
                var chain = new List<X509Certificate2> {cert};
                try
                {
                    CertificateChain.GetChainWithValidation(cert,
                        X509RevocationMode.Offline, X509RevocationFlag.EntireChain, X509VerificationFlags.NoFlag,
                        out var wChain);

                    chain.AddRange(wChain.Select(x => x.Certificate));
                }
                catch (Exception) { }

                package.SetWinChain(chain);

                package.HasMainFile = true;

                package.MainFileName = mainFile;

                if (!EnsureGoodData(package, null, out var exitCode))
                    return exitCode;

                if (!SaveByExtension(package, package.BCertificate, package.BChain, package.BPrivateKey?.Private, out exitCode))
                    return exitCode;

                Log.LogInformation(EventId, "Certificate exported to the file successfuly [file='{file}']", package.MainFileName);
            }
            finally
            {
                package.MainFileName = oldFile;
            }

            return WellKnownExitCodes.Success;
        }

        #endregion

        #region P-Invoke : List

        private bool ValidateInput(string storeNameStr, string storeLocationStr, string name, string thumb, bool all, bool ca, out int exitCode)
        {
            if (!ValidateRequiredParameter(storeNameStr, "StoreName", out exitCode)) return false;
            if (!ValidateRequiredParameter(storeLocationStr, "StoreLocation", out exitCode)) return false;

            if (!all && !ca && !ValidateAtLeastOneIsRequired(name, thumb, "FriendlyName", "thumb", out exitCode)) return false;

            return true;
        }

        #endregion
    }
}
