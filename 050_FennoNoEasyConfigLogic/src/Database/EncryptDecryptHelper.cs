using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using log4net;
using FennoNo.EasyConfigLogic.Services;
using FennoNo.EasyConfigLogic.Tools;
using FennoNo.CSharp.Library.DbDriver.Database;
using ILog = log4net.ILog;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace FennoNo.EasyConfigLogic.Database
{
    public static class EncryptDecryptHelper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(EncryptDecryptHelper));

        /// <summary>
        /// Process step defines step in encryption/decryption process for UI display
        /// </summary>
        public enum StepProcess
        {
            /// <summary>
            /// Starting encryption process, stopping all services before encryption, UI notification
            /// </summary>
            EncryptionStoppingServices,

            /// <summary>
            /// Starting encryption process, performing encryption, UI notification
            /// </summary>
            EncryptionStartingProcess,

            /// <summary>
            /// Starting decryption process, performing decryption, UI notification
            /// </summary>
            DecryptionStartingProcess,

            /// <summary>
            /// Terminating encryption process, UI notification 
            /// </summary>
            EncryptionFinishingProcess,

            /// <summary>
            /// Terminating decryption process, UI notification
            /// </summary>
            DecryptionFinishingProcess,

            /// <summary>
            /// Finalizing encryption process, starting all services, UI notification 
            /// </summary>
            EncryptionStartingServices,

            /// <summary>
            /// Performing encryption, log notification only
            /// </summary>
            EncryptionPerformingProcess,

            /// <summary>
            /// Stopping Services failed, can not continue
            /// </summary>
            StoppingServicesFail,

            StoppingProcesses,
            CheckingProcesses,
            EncryptingDatabase,
            EncryptingFinished,
            DecryptingDatabase,
            DecryptingFinished
        }

        /// <summary>
        /// Perform database encryption
        /// </summary>
        /// <param name="certificate">Certificate as encryption key</param>
        /// <param name="logDb">If true, FennoNoLog db instance is encrypted, otherwise FennoNoDb</param>
        /// <returns>If the process finalized successfully, </returns>
        public static async Task<bool> EncryptAsync(X509Certificate certificate, bool logDb = false)
        {
            IFennoNoDbManagement driver =  FennoNoDbDriverFactory.Get(logDb ? Constants.FennonoLogDatabaseConnection : Constants.FennonoDatabaseConnection);
            string encryptionKey = GetEncryptionKeyForDatabase(certificate);
            return await EncryptDbAsync(driver, encryptionKey);
        }

        /// <summary>
        /// Perform database encryption
        /// </summary>
        /// <param name="encryptionKey">String as encryption key</param>
        /// <param name="logDb">If true, FennoNoLog db instance is encrypted, otherwise FennoNoDb</param>
        /// <returns>If the process finalized successfully, </returns>
        public static async Task<bool> EncryptAsync(string encryptionKey, bool logDb = false)
        {
            return await EncryptDbAsync(FennoNoDbDriverFactory.Get(logDb ? Constants.FennonoLogDatabaseConnection : Constants.FennonoDatabaseConnection), encryptionKey);
        }

        /// <summary>
        /// Perform database decryption
        /// </summary>
        /// <param name="logDb">If true, FennoNoLog db instance is encrypted, otherwise FennoNoDb</param>
        /// <returns>If the process finalized successfully, </returns>
        public static async Task<bool> DecryptAsync(bool logDb = false)
        {
            return await DecryptDbAsync(FennoNoDbDriverFactory.Get(logDb ? Constants.FennonoLogDatabaseConnection : Constants.FennonoDatabaseConnection));
        }

        /// <summary>
        /// Check if database is connected after encryption/decryption
        /// </summary>
        /// <param name="logDb">If true, FennoNoLog db instance is checked, otherwise FennoNoDb</param>
        /// <returns></returns>
        public static Task<bool> CheckDbConnectionAsync(bool logDb = false)
        {
            return FennoNoDbDriverFactory.Get(logDb ? Constants.FennonoLogDatabaseConnection : Constants.FennonoDatabaseConnection).CheckFennoNoDatabaseConnectionAsync();
        }

        /// <summary>
        /// Checks if selected database has db encryption property active - database is encrypted.
        /// Requires databse user with SYSDBA privilege
        /// </summary>
        /// <param name="logDb">If true, FennoNoLog db instance is checked, otherwise FennoNoDb</param>
        /// <returns>Returns true if the database is encrypted.</returns>
        public static async Task<bool> IsDbEncryptedAsync(bool logDb = false)
        {
            FennonoDatabaseConnection dbConn = logDb ? Constants.FennonoLogDatabaseConnection : Constants.FennonoDatabaseConnection;
            log.Info("Checking Encryption property for database " + dbConn.DbName);
            try
            {
                Sellerex.ProcessResult gstatProccess = await FirebirdUtils.RunGstatAsync(dbConn, "-header");

                string fullTextEncryption = Regex.Match(gstatProccess.Output, @"(.)Encryption(.+)").Value;

                if (!string.IsNullOrEmpty(fullTextEncryption))
                {
                    log.Info("Database " + dbConn.DbName + " is Encrypted");
                    return true;
                }
            }
            catch(Exception e)
            {
                log.Error("Error while trying get Encryption db status:", e);
            }

            return false;
        }

        /// <summary>
        /// Return key that is used for database encryption process
        /// </summary>
        /// <returns>Key as a string value</returns>
        public static async Task<string> GetCurrentEncryptionKeyAsync()
        {
            string key = string.Empty;

            string keyholderFile = Path.Combine(Path.Combine(Constants.FennoNoRootFolder, "Firebird"),
                    "plugins", "keyholder.conf");
            try
            {
                key = await File.ReadAllTextAsync(keyholderFile);
            }
            catch(Exception e)
            {
                log.Error("Error while trying get encryption key: ",e);
            }

            return key;
        }

        public static bool GetIfFirebirdIsInstalled()
        {
            return Constants.isFbServiceInstalled && Constants.IsFirebirdSupported;
        }

        /// <summary>
        /// Encrypt database with given encryption key.
        /// For successful decryption, only certificate with the same public key should be used
        /// </summary>
        /// <param name="encryptionKey">use of the key same key is needed for decryption</param>
        /// <returns>Return error code</returns>
        private static async Task<bool> EncryptDbAsync(IFennoNoDbManagement driver, string encryptionKey)
        {
            bool processResult = true;

            try
            {
                log.Info("Stopping services.");
                OperationNotifier.Invoke(null, new EncryptionProcessNotificationEventArgs(NotificationType.Info, StepProcess.EncryptionStoppingServices));
                await FennoNoServicesManager.StopAllServicesExceptAsync(new string[] { Constants.FirebirdService });
            }
            catch (Exception ex)
            {
                log.Error("Error stopping the services:", ex);
                OperationNotifier.Invoke(null, new EncryptionProcessNotificationEventArgs(NotificationType.Warning, StepProcess.StoppingServicesFail));
                processResult = false;
            }

            try
            {
                if (processResult)
                {
                    await driver.EncryptFennoNoDbAsync(encryptionKey);
                }
            }
            catch (Exception)
            {
                processResult = false;
            }

            return processResult;
        }

        /// <summary>
        /// Perform decryption of the database
        /// </summary>
        /// <returns>Return error code</returns>
        private static async Task<bool> DecryptDbAsync(IFennoNoDbManagement driver)
        {
            bool processResult = true;
            try
            {
                log.Info("Stopping services.");
                OperationNotifier.Invoke(null, new EncryptionProcessNotificationEventArgs(NotificationType.Info, StepProcess.EncryptionStoppingServices));
                await FennoNoServicesManager.StopAllServicesExceptAsync(new string[] { Constants.FirebirdService });
            }
            catch (Exception ex)
            {
                log.Error("Error stopping the services:", ex);
                OperationNotifier.Invoke(null, new EncryptionProcessNotificationEventArgs(NotificationType.Warning, StepProcess.StoppingServicesFail));
                processResult = false;
            }

            try
            {
                if (processResult)
                {
                    
                    await driver.DecryptFennoNoDbAsync();
                }
            }
            catch (Exception)
            {
                processResult = false;
            }

            return processResult;
        }

        /// <summary>
        /// Convert certificate to be used with database encryption process
        /// </summary>
        /// <param name="certificate">Certificate as encryption key</param>
        /// <returns>string representation of certificate public key</returns>
        private static string GetEncryptionKeyForDatabase(X509Certificate certificate)
        {
            // Convert binary certificate data to string formatted as Hex numbers
            string[] certificateDataArray = BitConverter.ToString(GetPrivateKeyByteArray(certificate)).Split('-');
            string encryptionKey = $"Key=Defined ";
            string encryptionKeyByteArray = $"0x{ certificateDataArray[0]},";
            for (int i = 1; i < 32; i++)
            {
                encryptionKeyByteArray += $"0x{certificateDataArray[i]},";
            }

            encryptionKey += encryptionKeyByteArray;

            return encryptionKey.ToString();
        }

        /// <summary>
        /// Convert certificate to be used for job encryption
        /// </summary>
        /// <param name="certificate">Certificate as encryption key</param>
        /// <returns>byte array of certificate public key</returns>
        public static byte[] GetEncryptionKeyForJobs(X509Certificate certificate)
        {
            byte[] modulus = GetPrivateKeyByteArray(certificate);
            byte[] encryptionKey = new byte[16];
            Array.Copy(modulus, encryptionKey, encryptionKey.Length);
            return encryptionKey;
        }

        /// <summary>
        /// Get certificate private key as AsymmetricAlgorithm 
        /// </summary>
        /// <param name="c">X509Certificate2</param>
        /// <returns>AsymmetricAlgorithm</returns>
        public static AsymmetricAlgorithm GetPrivateKey(this X509Certificate2 c)
        {
            AsymmetricAlgorithm privateKey = c.GetRSAPrivateKey();
            if (privateKey == null)
            {
                privateKey = c.GetDSAPrivateKey();
                if (privateKey == null)
                {
                    privateKey = c.GetECDsaPrivateKey();
                    if (privateKey == null)
                    {
                        privateKey = c.GetECDiffieHellmanPrivateKey();
                    }
                }
            }

            return privateKey;
        }

        /// <summary>
        /// Convert certificate to ByteArray
        /// </summary>
        /// <param name="certificate">Certificate as encryption key</param>
        /// <returns>byte array of certificate public key</returns>
        private static byte[] GetPrivateKeyByteArray(X509Certificate certificate)
        {
            using var cert = new X509Certificate2(certificate);
            var hasPrivateKey = cert.HasPrivateKey;
            var modulusBase64 = string.Empty;
            if (hasPrivateKey)
            {
                using AsymmetricAlgorithm privateKey = GetPrivateKey(cert);
                string certPrivateKeyString = privateKey.ToXmlString(false);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(certPrivateKeyString);
                XmlNodeList base64BinaryModulus = xmlDoc.GetElementsByTagName("Modulus");
                modulusBase64 = base64BinaryModulus[0].InnerXml;
            }
            else
            {
                modulusBase64 = cert.GetPublicKeyString();
            }

            return Convert.FromBase64String(modulusBase64);
        }

        /// <summary>
        /// Checks if encryption/decryption prosess is running for selected database
        /// </summary>
        /// <param name="logDb">Specifies if its LogDb, or FennoNoDb</param>
        /// <returns>Returns true if selected database is in encryption/decryption process, otherwise false</returns>
        public static async Task<bool> IsProcessRunningAsync(bool logDb)
        {
            FennonoDatabaseConnection dbConn = logDb ? Constants.FennonoLogDatabaseConnection : Constants.FennonoDatabaseConnection;
            log.Info("Checking Encryption/Decryption is running for database " + dbConn.DbName);
            bool processRunning = false;
            try
            {
                Sellerex.ProcessResult gstatProccess = await FirebirdUtils.RunGstatAsync(dbConn, "-e");

                string fullTextEncryptionProcess = Regex.Match(gstatProccess.Output, @"crypt process(.+)").Value;

                processRunning = !string.IsNullOrEmpty(fullTextEncryptionProcess);
            }
            catch (Exception e)
            {
                log.Error("Error while trying get Encryption/Decryption status :", e);
            }

            return processRunning;
        }

        /// <summary>
        /// Gets selected database progress of encrypted pages
        /// </summary>
        /// <param name="logDb">Specifies if its LogDb, or FennoNoDb</param>
        /// <returns>Percentage for selected db in encryption process</returns>
        public static async Task<double> GetProgressForEncryptionAsync(bool logDb)
        {
            return await GetProgressAsync(true, logDb);
        }

        /// <summary>
        /// Gets selected database progress of decrypted pages
        /// </summary>
        /// <param name="logDb">Specifies if its LogDb, or FennoNoDb</param>
        /// <returns>Percentage for selected db in decryption process</returns>
        public static async Task<double> GetProgressForDecryptionAsync(bool logDb)
        {
            return await GetProgressAsync(false, logDb);
        }

        private static async Task<double> GetProgressAsync(bool encryptionProcess, bool logDb)
        {
            FennonoDatabaseConnection dbConn = logDb ? Constants.FennonoLogDatabaseConnection : Constants.FennonoDatabaseConnection;
            log.Info("Checking Encryption/Decryption progress for database " + dbConn.DbName);
            double progress = -1;
            try
            {
                Sellerex.ProcessResult gstatProccess = await FirebirdUtils.RunGstatAsync(dbConn, "-e");

                double totalPages = 0;
                double encryptedPages = 0;
                double nonCryptedPages = 0;

                ProcessGstatValues(gstatProccess.Output, "Data pages", ref totalPages, ref encryptedPages, ref nonCryptedPages);

                ProcessGstatValues(gstatProccess.Output, "Index pages", ref totalPages, ref encryptedPages, ref nonCryptedPages);

                ProcessGstatValues(gstatProccess.Output, "Blob pages", ref totalPages, ref encryptedPages, ref nonCryptedPages);


                if (totalPages > 0)
                {
                    if(encryptionProcess)
                    {
                        progress = (encryptedPages / totalPages) * 100;
                    }
                    else
                    {
                        progress = (nonCryptedPages / totalPages) * 100;
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("Error while trying get Encryption/Decryption Progress :", e);
            }

            return progress;
        }

        /// <summary>
        /// Process gstat output regex results
        /// </summary>
        /// <param name="output">Gstat output text</param>
        /// <param name="stringToSearch">Search string, Data pages ...</param>
        /// <param name="totalPages">accumulated variable for total pages</param>
        /// <param name="encryptedPages">accumulated variable for total encrypted paged</param>
        private static void ProcessGstatValues(string output, string stringToSearch, ref double totalPages, ref double encryptedPages, ref double nonCryptedPages)
        {
            string result = Regex.Match(output, stringToSearch + @"(.+)").Value;

            // remove all text except numbers to integer and save for progress calculation
            string[] words = Regex.Split(result, @"\D+");

            int count = 1;
            foreach (string number in words)
            {
                if (!string.IsNullOrEmpty(number))
                {
                    Double.TryParse(number, out double myInt);
                    switch (count)
                    {
                        case 1:
                            totalPages = totalPages + myInt;
                            break;
                        case 2:
                            encryptedPages = encryptedPages + myInt;
                            break;
                        case 3:
                            nonCryptedPages = nonCryptedPages + myInt;
                            break;
                    }
                    count++;
                }
            }
        }

        /// <summary>
        /// Finalize encryption process by activating services with logging
        /// </summary>
        public static async Task EndProcessAsync()
        {
            try
            {
                log.Info("Starting services.");
                OperationNotifier.Invoke(null, new EncryptionProcessNotificationEventArgs(NotificationType.Info, StepProcess.EncryptionStartingServices));
                await FennoNoServicesManager.StartAllServicesAsync(true);
            }
            catch (Exception e)
            {
                log.Error("Error starting the services:", e);
            }
        }     
    }
}
