/*
 * Command handlers for the Windows certificate store. One installs a package's Windows certificate
 * into a store chosen by name and location, and the others report every StoreName or StoreLocation
 * value. Each handler returns a process exit code. The install path checks the package and both
 * strings, parses the strings case-insensitively into the framework enums, and only then calls the
 * store. The list handlers log the names joined by ' | ' and, in JSON output mode, also put the
 * array on the command-line context as its payload.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using CertificatesTool.Data;
using Certificates.Operation.Windows;
using Microsoft.Extensions.Logging;

namespace CertificatesTool.Operation
{
    public class RunWindowsCertificateStorage : RunCommandBase
    {
        #region C-tor

        /// <summary>
        /// Hands a class-specific logger and the store event id to the base class, which supplies
        /// Log and EventId.
        /// </summary>
        public RunWindowsCertificateStorage(ILoggerFactory loggerFactory)
            : base(loggerFactory.CreateLogger<RunWindowsCertificateStorage>(), KnownEvents.WindowsCertificateStorageEventId)
        {
        }

        #endregion

        #region P-Invoke : Install

        /// <summary>
        /// WindowsRequired is called first. After that, each check returns its own exit code at the
        /// first failure, in the order package data, required strings, StoreName parse, then
        /// StoreLocation parse.
        /// </summary>
        public int InstallAndReturnExitCode(
            CertificatePairPackage package, 
            string storeNameStr,
            string storeLocationStr)
        {
            package.WindowsRequired();

            if (!EnsureGoodData(package, null, out var exitCode))
                return exitCode;

            if (!ValidateInput(storeNameStr, storeLocationStr, out exitCode))
                return exitCode;

            Log.LogDebug(EventId,
                "Parsing windows StoreName & StoreLocation [sn={storename}; sl={storelocation}]",
                storeNameStr, storeLocationStr);

            // With ignoreCase set to true, TryParse accepts a value such as 'my' for StoreName.My.
            if (!Enum.TryParse(storeNameStr, true, out StoreName storeName))
            {
                exitCode = WellKnownExitCodes.ParseError;
                Log.LogError(EventId, "Parsing windows StoreName failed [sn={storename}; code={exitCode}]", storeNameStr, exitCode);
                return exitCode;
            }

            if (!Enum.TryParse(storeLocationStr, true, out StoreLocation storeLocation))
            {
                exitCode = WellKnownExitCodes.ParseError;
                Log.LogError(EventId, "Parsing windows StoreLocation failed [sl={storelocation}; code={exitCode}]", storeLocationStr, exitCode);
                return exitCode;
            }

            Log.LogDebug(EventId,
                "Installing certificate to the 'Windows Certificate Storage' [store={store}, location={location}]",
                storeName, storeLocation);

            // Installation runs only after both enums parse, so the store is never touched for bad
            // input.
            WindowsCertificateStorage.InstallCertificate(package.WinCertificate, storeName, storeLocation);

            Log.LogInformation(EventId,
                "The certificate installed to the 'Windows Certificate Storage' [subject={subject}, store={store}, location={location}]",
                package.WinCertificate.Subject, storeName, storeLocation);

            return WellKnownExitCodes.Success;
        }

        #endregion

        #region P-Invoke : ListLocations

        public int RunListWindowStoreLocations(Output.CommandLineContext commandLineContext)
        {
            Log.LogDebug(EventId, "List windows store locations");

            var list = GetWindowsCertificatesStoreLocation();
            var text = String.Join(" | ", list);

            // The array becomes the payload only in JSON mode; the joined text is logged in either
            // mode.
            if (commandLineContext.FormatManager.IsJson)
            {
                commandLineContext.Payload = list;
            }

            Log.LogInformation(EventId, text);

            return WellKnownExitCodes.Success;
        }

        public int RunListWindowsStoreNames(Output.CommandLineContext commandLineContext)
        {
            Log.LogDebug(EventId, "List windows store names");

            var list = GetWindowsCertificatesStoreName();
            var text = String.Join(" | ", list);

            if (commandLineContext.FormatManager.IsJson)
            {
                commandLineContext.Payload = list;
            }

            Log.LogInformation(EventId, text);

            return WellKnownExitCodes.Success;
        }

        /// <summary>
        /// The names come straight from the framework enum, so every listed name parses in the
        /// install and list commands.
        /// </summary>
        private static string[] GetWindowsCertificatesStoreLocation()
        {
            return Enum.GetNames(typeof(StoreLocation));
        }

        private static string[] GetWindowsCertificatesStoreName()
        {
            return Enum.GetNames(typeof(StoreName));
        }

        #endregion

        #region P-Invoke : List

        /// <summary>
        /// Both values are required. The first missing one takes its exitCode from
        /// ValidateRequiredParameter and stops the check.
        /// </summary>
        public bool ValidateInput(string storeNameStr, string storeLocationStr, out int exitCode)
        {
            if (!ValidateRequiredParameter(storeNameStr, "StoreName", out exitCode)) return false;
            if (!ValidateRequiredParameter(storeLocationStr, "StoreLocation", out exitCode)) return false;
            return true;
        }

        #endregion
    }
}
