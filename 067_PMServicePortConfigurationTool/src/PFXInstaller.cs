/*
 * Imports a PFX file into the local machine's personal certificate store. The private key goes
 * into the machine key set and is persisted, so it stays available to the service after the tool
 * exits. A CryptographicException becomes a ToolException; any other error is printed and becomes
 * one too.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace PMServicePortConfigurationTool
{
    class PFXInstaller
    {
        /// <summary>
        /// Rut PFX settings.
        /// </summary>
        /// <param name="path">PFX file path.</param>
        /// <param name="password">PFX file password.</param>
        public static void Run(string path, string password)
        {
            try
            {
                // No path means nothing to install, and the call returns without error.
                if (String.IsNullOrEmpty(path))
                {
                    Logger.Info("It doesn't need to install pfx file.");
                    return;
                }

                Logger.Info("Start to install pfx. path =" + path + ", password =" + (password == null ? 0 : password.Length));

                // A wrong password or an unreadable file raises CryptographicException, which
                // becomes FAILED_TO_INSTALL_PFX (-11) and ends Run before the service is stopped
                // or any port changes.
                X509Certificate2 cert
                = new X509Certificate2(path, password,
                    X509KeyStorageFlags.MachineKeySet |
                    X509KeyStorageFlags.PersistKeySet);

                X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                // MaxAllowed opens the store with the highest access the caller holds; ReadWrite is
                // named too, as Mono opens a MaxAllowed store read-only. Adding to the LocalMachine
                // store needs administrator rights.
                store.Open(OpenFlags.ReadWrite | OpenFlags.MaxAllowed);
                store.Add(cert);
                store.Close();

                Logger.Info("Installation for pfx is finished.");
            }
            catch (System.Security.Cryptography.CryptographicException cryptoE)
            {
                throw new ToolException(
                    CommonDefine.FAILED_TO_INSTALL_PFX,
                    "Failed to install pfx." + CommonDefine.FAILED_TO_INSTALL_PFX
                    + "\r\n- Details - " + cryptoE.Message + " - " + cryptoE.StackTrace);
            }
            catch (Exception e)
            {
                // Other exceptions (e.g. no rights to the machine store) are written to standard
                // error and end Run with FAILED_TO_INSTALL_PFX as well.
                Console.Error.WriteLine(e);
                throw new ToolException(CommonDefine.FAILED_TO_INSTALL_PFX, "Failed to install pfx." + CommonDefine.FAILED_TO_INSTALL_PFX + "\r\n- Details - " + e.Message);
            }
        }


    }
}
