/*
 * Lists the certificates in a Windows certificate store as thumbprint and name rows, optionally
 * restricted to CA certificates. The input strings are validated and parsed case-insensitively
 * into StoreName and StoreLocation before the store is read, and each failure returns its own exit
 * code. Once the store has been read, the method returns the success code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using CertificatesTool.Data;
using CertificatesTool.Extensions;
using CertificatesTool.Output;
using Certificates.Extensions;
using Certificates.Operation.Windows;
using Microsoft.Extensions.Logging;

namespace CertificatesTool.Operation
{
    public class RunWindowsCertificateStorage_List : RunCommandBase
    {
        #region C-tor

        public RunWindowsCertificateStorage_List(ILoggerFactory loggerFactory)
            : base(loggerFactory.CreateLogger<RunWindowsCertificateStorage_List>(), KnownEvents.WindowsCertificateStorage_List)
        {
        }

        #endregion

        #region P-Invoke : List

        public int ListAndReturnExitCode(string storeNameStr, string storeLocationStr, bool caOnly)
        {
            if (!ValidateInput(storeNameStr, storeLocationStr, out var exitCode))
                return exitCode;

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

            Log.LogDebug(EventId, "Getting all certificates from storage [store={storename}, location={location}]", storeName, storeLocation);
            var certs = WindowsCertificateStorage.GetAllStorageCertificates(storeName, storeLocation);
            // 'Thumbprint' is padded to 43 characters to match each row, where a 40-character hex
            // SHA-1 thumbprint plus ' | ' puts the name at column 43.
            Log.LogInformation(EventId, "Thumbprint".PadRight(43) + "Name");
            foreach (var cert in certs)
            {
                // With caOnly set, certificates for which IsCa is false are skipped; otherwise
                // every certificate is shown.
                if (caOnly)
                {
                    if (cert.IsCa())
                    {
                        DisplayCertificateInfo(cert);
                    }
                }
                else
                {
                    DisplayCertificateInfo(cert);
                }
            }
            return WellKnownExitCodes.Success;
        }

        private void DisplayCertificateInfo(X509Certificate2 cert)
        {
            // Each row writes the thumbprint and the value from GetFriendlyNameOrCommonName,
            // separated by ' | '.
            Log.LogInformation(EventId, "{thumbprint} | {name}", cert.Thumbprint, cert.GetFriendlyNameOrCommonName());
        }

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
