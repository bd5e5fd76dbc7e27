/*
 * Extends the library's Firebird driver with restore, backup, admin password change and database
 * encryption. Restore runs gbak into a work folder and starts Firebird. It then inspects the
 * restored file through separate providers. Only when both checks pass does it stop services, copy
 * the file into the data folder and remove the work files. Encryption writes the key to Firebird's
 * keyholder.conf plugin file before it issues the encrypt statement. Password change stops most
 * services, updates the password, registry and API environment, then starts all services again.
 */
using log4net;
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects;
using FennoNo.EasyConfigLogic.Extensions;
using FennoNo.CSharp.Library.DbDriver;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Providers;
using System;
using System.Threading.Tasks;
using Sellerex.IO;

namespace FennoNo.EasyConfigLogic.Database
{
    internal class FirebirdFennoNoDbDriver : FennoNo.CSharp.Library.DbDriver.Database.FirebirdFennoNoDbDriver, IFennoNoDbManagement
    {
        /// <summary>
        /// Page size that gbak receives through -p, so the restored database is created with
        /// 16384-byte pages.
        /// </summary>
        public const int DbPageSize = 16384;
        /// <summary>
        /// This is the database file name without its folder or extension, so a DbName of
        /// D:\x\main.fdb gives main. Restore uses it to name the .fbk and .fdb work files.
        /// </summary>
        public string DbNameAlias => System.IO.Path.GetFileNameWithoutExtension(dbFunctionProvider.DbConn.DbName);

        /// <summary>
        /// The provider's connection is cast to FennonoDatabaseConnection to get the upgrade source
        /// path, so any other connection type throws InvalidCastException.
        /// </summary>
        public FirebirdFennoNoDbDriver(IDatabaseProvider provider, bool isMainDatabase, bool isMaster = false)
            : base(provider, isMainDatabase, isMaster, UpgradeHelper.GetUpgradeSourcePath((FennonoDatabaseConnection)provider.DbConn))
        {
        }

        /// <summary>
        /// The method returns PrintServerInMasterMode or NotMinimalVersion before anything is
        /// copied or deleted. Only CanContinue means the restored file replaced the data-folder
        /// database.
        /// </summary>
        public async Task<RestoreState> RestoreFennoNoDbAsync(BackUp backupConfiguration, string sourceDirectory)
        {
            string pathDatabase = System.IO.Path.Combine(sourceDirectory, DbNameAlias);
            // The invariant-culture timestamp keeps the log name free of locale-specific
            // characters and gives each restore its own file, unless two start within the same
            // second.
            string gbakLogFileName = System.IO.Path.Combine(Constants.LogFolderPath, System.IO.Path.GetFileNameWithoutExtension(dbFunctionProvider.DbConn.DbName) + "_restore_" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss", System.Globalization.CultureInfo.InvariantCulture) + ".log");
            log.Info($"Gbak process log file: {gbakLogFileName}");
            // The gbak switches are -c to create a new database from the .fbk, -v for verbose
            // output and -y to write output to the log file. Both paths are quoted so they can
            // contain spaces.
            var arguments = $" -c -v -p {DbPageSize} \"{pathDatabase}.fbk\" \"{pathDatabase}.fdb\" " +
                             $"-y \"{gbakLogFileName}\"";

            await FirebirdUtils.RunGbakAsync(backupConfiguration.Gbakpath, arguments, dbFunctionProvider.DbConn.Username, dbFunctionProvider.DbConn.Password);
            // Firebird has to be running before the two checks below can query the restored file.
            await FennoNo.EasyConfigLogic.Services.FennoNoServicesManager.StartServicesAsync(new[] { Constants.FirebirdService }, false);

            if (await IsPrintServerInMasterModeAsync(pathDatabase))
            {
                return RestoreState.PrintServerInMasterMode;
            }

            if (await IsNotMinimalVersionAsync(pathDatabase))
            {
                return RestoreState.NotMinimalVersion;
            }

            // All services stop before the copy, so the data-folder database is not in use while
            // it is overwritten.
            await FennoNo.EasyConfigLogic.Services.FennoNoServicesManager.StopAllServicesAsync();

            log.Info("Database file is from print server");

            await Utils.CopyFileAsync(pathDatabase + ".fdb", System.IO.Path.Combine(Constants.FennoNoDataFolder, DbNameAlias + ".fdb"), true);

            log.InfoFormat("Deleting file: {0}", pathDatabase + ".fdb");
            System.IO.File.Delete(pathDatabase + ".fdb");

            log.InfoFormat("Deleting file: {0}", pathDatabase + ".fbk");
            System.IO.File.Delete(pathDatabase + ".fbk");

            log.InfoFormat("Deleting folder: {0}", sourceDirectory);
            // Directory.Delete without recursion throws if anything else is left in the folder.
            // The gbak log is written to the log folder, so it is not in the way.
            System.IO.Directory.Delete(sourceDirectory);

            log.Info("Deleting db page size cache file");
            // The cached page size described the database that was just replaced, so it is
            // cleared.
            UpgradeHelper.DbPageSizeCache.ClearCache();

            return RestoreState.CanContinue;
        }

        /// <summary>Backs the database files of the configuration up with gbak into the configuration's archive in the data folder.</summary>
        public Task BackupFennoNoDbAsync(BackUp backupConfiguration)
        {
            string zipPath = System.IO.Path.Combine(Constants.FennoNoDataFolder, backupConfiguration.Destination.Filename);
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(zipPath));
            return Backup.BackupRestore.BackupFirebirdDatabasesAsync((FennonoDatabaseConnection)dbFunctionProvider.DbConn, zipPath, backupConfiguration);
        }

        /// <summary>
        /// Uses the main connection settings with DbName pointed at the restored .fdb and reads the
        /// cloud.serverType record.
        /// </summary>
        private async Task<bool> IsPrintServerInMasterModeAsync(string pathDatabase)
        {
            var restoreDbConnection = Constants.FennonoDatabaseConnection;
            restoreDbConnection.DbName = pathDatabase + ".fdb";


            var result = await new FirebirdProvider(restoreDbConnection).ExecuteQueryAsync<DatastoreRecord>($"SELECT NAME, DATA FROM DATASTORE WHERE NAME = 'cloud.serverType'", true);
            // A missing record or any Data value other than "4" gives false.
            bool isInMasterMode = result != null && result.Data == "4";

            if (isInMasterMode)
            {
                log.Info("Database file is from old master server");
            }

            return isInMasterMode;
        }

        /// <summary>
        /// Reads the restored file's version through a provider; true means the version is older
        /// than MinimalSupportedVersion.
        /// </summary>
        private async Task<bool> IsNotMinimalVersionAsync(string pathDatabase)
        {
            var restoreDbConnection = Constants.FennonoDatabaseConnection;
            restoreDbConnection.DbName = pathDatabase + ".fdb";

            FirebirdProvider provider = new FirebirdProvider(restoreDbConnection);
            var version = await GetCurrentDbVersionAsync(provider);
            bool isNotMinimalVersion = !version.IsNewerOrEqualVersionThan(MinimalSupportedVersion);

            if (isNotMinimalVersion)
            {
                log.Info("Database version is not newer than minimal version");
            }

            return isNotMinimalVersion;
        }

        /// <summary>
        /// Changes password of admin database
        /// </summary>
        public async override Task ChangeAdminPasswordAsync(string password)
        {
            try
            {
                log.Info("Stopping print services.");
                // Firebird keeps running because the password change itself needs it; traefik and
                // Apache are also left running.
                await FennoNo.EasyConfigLogic.Services.FennoNoServicesManager.StopAllServicesExceptAsync(new string[] { Constants.FirebirdService, "traefik", "Apache" });

                // A master instance alters SYSDBA directly; otherwise the base driver's change is
                // used.
                if (IsMaster)
                {
                    // Single quotes are doubled so a quote stays inside the SQL string literal,
                    // e.g. ab'c becomes 'ab''c'.
                    await dbFunctionProvider.ExecuteNonQueryAsync($"ALTER USER SYSDBA PASSWORD '{password.Replace("'", "''")}'", true);
                }
                else
                {
                    await base.ChangeAdminPasswordAsync(password);
                }

                // The stored connection and the registry take the new password only after the
                // database change succeeded.
                dbFunctionProvider.DbConn.Password = password;
                await InstallHelper.CreateOrUpdateDbRegistryAsync((FennonoDatabaseConnection)dbFunctionProvider.DbConn, "");
                await EasyConfigAPI.FennoNoNewApi.InitEnvironmentAsync();
                await EasyConfigAPI.FennoNoNewApi.UpdateExternalSettingsAsync(false);
                log.Info("Starting print services.");
                await FennoNo.EasyConfigLogic.Services.FennoNoServicesManager.StartAllServicesAsync(true);
            }
            catch (Exception e)
            {
                // Failures are logged and rethrown to the caller.
                log.Error("Error during update admin database password!", e);
                throw;
            }
        }

        public async Task EncryptFennoNoDbAsync(string encryptionKey)
        {
            try
            {
                // Order matters here: the encrypt statement names key Defined, and that key has to
                // be in keyholder.conf first. GetEncryptionKeyForDatabase builds key text that
                // starts with Key=Defined.
                await StoreEncryptionKeyAsync(encryptionKey);

                await dbFunctionProvider.ExecuteNonQueryAsync("alter database encrypt with dbcrypt key Defined", true);

            }
            catch (Exception ex1)
            {
                log.Error("Error while encrypting database " + DbNameAlias, ex1);

                throw;
            }
        }

        public async Task DecryptFennoNoDbAsync()
        {
            try
            {
                await dbFunctionProvider.ExecuteNonQueryAsync("alter database decrypt", true);
                
            }
            catch (Exception ex1)
            {
                log.Error("Error while decrypting database " + DbNameAlias, ex1);

                throw;
            }
        }

        /// <summary>
        /// Overwrites keyholder.conf in the Firebird plugins folder, the same file
        /// GetCurrentEncryptionKeyAsync reads.
        /// </summary>
        private async Task StoreEncryptionKeyAsync(string key)
        {
            string keyholderFile = System.IO.Path.Combine(System.IO.Path.Combine(Constants.FennoNoRootFolder, "Firebird"),
                    "plugins", "keyholder.conf");

            await System.IO.File.WriteAllTextAsync(keyholderFile, key);
        }
    }
}
