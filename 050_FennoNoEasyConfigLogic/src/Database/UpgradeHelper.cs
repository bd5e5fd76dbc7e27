/*
 * Drives install and upgrade of the main and log databases and the service work around them.
 * PreUpgradeAsync records which services are running and stops them; RunUpgradeAsync reads the
 * driver's upgrade status, with retries, and runs the upgrade; GetVersionAsync reads the status
 * again and records the outcome; PosUpgradeAsync refreshes external settings, creates a
 * certificate if it is missing and restarts the recorded services. The static ServicesRunning
 * array is the shared state, and it must be set before any post-upgrade step reads it. Each stage
 * is logged and reported as a Status through UpgradeOperationNotifier, and Firebird helpers read
 * gstat output and run gfix and gbak.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using log4net;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Database.Upgrade;
using FennoNo.CSharp.Library.DbDriver.Events;
using FennoNo.CSharp.Library.DbDriver.Exceptions;
using FennoNo.BaseControllers.FileSystem;
using FennoNo.BaseControllers.Services;
using FennoNo.EasyConfigLogic.Configuration;
using FennoNo.EasyConfigLogic.EasyConfigAPI;
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects;
using FennoNo.EasyConfigLogic.Models;
using FennoNo.EasyConfigLogic.Services;
using FennoNo.EasyConfigLogic.Tools;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using File = System.IO.File;

namespace FennoNo.EasyConfigLogic.Database
{
    public static class UpgradeHelper
    {
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(typeof(UpgradeHelper));

        /// <summary>
        /// Names of the services to start again after an upgrade. It stays null until
        /// PreUpgradeAsync, the public PosUpgradeAsync or one of the install or upgrade flows sets
        /// it, and the post-upgrade methods read it without a null check.
        /// </summary>
        private static string[] ServicesRunning;

        /// <summary>
        /// Each value is both written to the log and sent as the Step of a
        /// StepUpgradeNotificationEventArgs.
        /// </summary>
        public enum Status
        {
            UpgradeStoppingServices,

            UpgradeStartingUpgrade,
            UpgradeFinishingUpgrade,

            UpgradeStartingLogUpgrade,
            UpgradeFinishingLogUpgrade,

            CheckingMainDatabaseVersion,
            CheckingLogDatabaseVersion,
            ClearingCacheFolders,

            UpgradeStartingServices,
            UpgradeUpdatingExternalSettings,

            InstallVerifyingDatabaseInfo,
            InstallCreatingRegistryInformation,
            InstallModifyingRegistryInformation,
            InstallCreatingDatabaseFolders,

            InstallCreatingDatabaseStart,
            InstallCreatingDatabaseFinish,
            InstallCreatingDatabaseFail,

            UpgradeFinishSuccess,
            UpgradeFinishFailed,

            UpgradeDone,

            VerifyingDatabase,
            VerifyingEasyConfigDatabase,
            UpdateDatabase,
            CheckingStatusDatabase,
            CheckingStatusEasyConfigDatabase,
            UnretriableError
        }

        /// <summary>
        /// Must run before the post-upgrade steps. It takes the snapshot of running services before
        /// stopping anything, so PosUpgradeServiceStart later restarts exactly those services. It
        /// then stops every service except Firebird, which keeps the database reachable for the
        /// upgrade.
        /// </summary>
        public static async Task PreUpgradeAsync()
        {
            // We need know which services are running
            ServicesRunning = FennoNoServicesManager.RunningServices.ToArray();

            log.Info(Status.UpgradeStoppingServices);
            UpgradeOperationNotifier.Invoke(null, new StepUpgradeNotificationEventArgs(Status.UpgradeStoppingServices));
            // Stop all services except Firebird
            await FennoNoServicesManager.StopAllServicesExceptAsync(new string[] { Constants.FirebirdService });

            log.Info(Status.ClearingCacheFolders);
            UpgradeOperationNotifier.Invoke(null, new StepUpgradeNotificationEventArgs(Status.ClearingCacheFolders));
        }

        public static async Task PosUpgradeAsync(IEnumerable<string> services, bool startServices, bool waitForServicesStarted = false)
        {
            // We need know which services are running
            ServicesRunning = services.ToArray();
            // The caller's list replaces any earlier snapshot, so the caller decides which
            // services come back.
            await PosUpgradeAsync(startServices, waitForServicesStarted);
        }

        /// <summary>
        /// A call with a single bool argument picks this overload over the two-parameter one,
        /// because no default has to be filled in. Such calls therefore always start services, and
        /// the argument only sets the wait flag.
        /// </summary>
        private static Task PosUpgradeAsync(bool waitForServicesStarted = false) => PosUpgradeAsync(true, waitForServicesStarted);

        /// <summary>
        /// Refreshes external settings, passing true only when startServices is set and QUARALOR_PM
        /// is in ServicesRunning. If server.cer is missing it creates the certificate, and it
        /// starts the FennoNo service for this even when startServices is false. It then hands over
        /// to PosUpgradeServiceStart.
        /// </summary>
        private static async Task PosUpgradeAsync(bool startServices, bool waitForServicesStarted = false)
        {
            log.Info(Status.UpgradeUpdatingExternalSettings);
            UpgradeOperationNotifier.Invoke(null, new StepUpgradeNotificationEventArgs(Status.UpgradeUpdatingExternalSettings));

            // Update PServicesConfig and PServices.cache
            await FennoNoNewApi.UpdateExternalSettingsAsync(startServices && ServicesRunning.Contains("QUARALOR_PM"));

            // Generate an certificate if not exists 
            if (!File.Exists(Path.Combine(Constants.FennoNoDataFolder, "Cert", "server.cer")))
            {
                // Start server to generate a certificate
                await FennoNoServicesManager.StartServicesAsync(new[] { Constants.FennoNoServiceName }, false);
                // generate certificate 
                await FennoNoNewApi.CreateCertAsync();
            }

            await PosUpgradeServiceStart(startServices, waitForServicesStarted);
        }

        private static async Task PosUpgradeServiceStart(bool startServices, bool waitForServicesStarted = false)
        {
            // With false nothing is restarted, and the services stopped by PreUpgradeAsync stay
            // stopped.
            if (!startServices)
            {
                return;
            }

            log.Info(Status.UpgradeStartingServices);
            UpgradeOperationNotifier.Invoke(null, new StepUpgradeNotificationEventArgs(Status.UpgradeStartingServices));
            // Starting services again
            await FennoNoServicesManager.StartServicesAsync(ServicesRunning, false);
        }
        /// <summary>
        /// Builds the folders and files that the upgrade library reads. On master installs the SQL
        /// folder is UpgradePath\&lt;FB or MSSQL&gt;\&lt;fennono or myqlog&gt; and the steps file
        /// sits directly in UpgradePath; otherwise the connection's DbName is the subfolder for
        /// both. Example: master, MSSql and the main database give UpgradePath\MSSQL\fennono and
        /// UpgradePath\FennoNoSteps.json.
        /// </summary>
        public static UpgradeSourcePath GetUpgradeSourcePath(FennonoDatabaseConnection connectionInfo)
        {
            var result = new UpgradeSourcePath();
            result.FirebirdBinPath = Constants.FirebirdBinPath;
            result.DatabaseFolder = Constants.FennoNoDataFolder;
            result.PhpCliPath = Constants.PhpCliPath;

            string dbName = connectionInfo.DbName, sqlSourceFolder = Constants.UpgradePath;
            if (Constants.IsMaster)
            {
                dbName = connectionInfo.IsMainDatabase ? "fennono" : "myqlog";
                // A driver type not listed here keeps the base folder, so the path becomes
                // UpgradePath\fennono or UpgradePath\myqlog.
                switch (connectionInfo.DbDriver)
                {
                    case FennonoDatabaseConnection.DbDriverTypes.Firebird:
                        sqlSourceFolder = Path.Combine(sqlSourceFolder, "FB");
                        break;
                    case FennonoDatabaseConnection.DbDriverTypes.MSSql:
                        sqlSourceFolder = Path.Combine(sqlSourceFolder, "MSSQL");
                        break;
                }
            }

            result.SqlSourceFolder = Path.Combine(sqlSourceFolder, dbName);

            string stepsName = connectionInfo.IsMainDatabase ? "FennoNoSteps.json" : "LogSteps.json";
            // Non-master example with DbName X and the log database: the steps file is
            // UpgradePath\X\LogSteps.json.
            result.StepsSchema = Constants.IsMaster ? Path.Combine(Constants.UpgradePath, stepsName) : Path.Combine(Constants.UpgradePath, dbName, stepsName);
            result.LogPath = Path.Combine(Constants.LogFolderPath, "DUTEasyConfig.log");

            return result;
        }

        /// <summary>
        /// Failures are logged and swallowed, so a failing post-upgrade command does not stop the
        /// caller's later steps.
        /// </summary>
        private static async Task RunPostUpgradeCommandsAsync(bool isMainDatabase)
        {
            var connectionInfo = isMainDatabase ? Constants.FennonoDatabaseConnection : Constants.FennonoLogDatabaseConnection;
            try
            {
                var driver = FennoNoDbDriverFactory.Get(connectionInfo);
                await driver.RunPostUpgradeCommandsAsync();
            }
            catch (Exception e)
            {
                log.Error($"Error while executing post upgrade commands process", e);
            }
        }

        /// <summary>
        /// Makes at most three attempts with two seconds between them, so a status that keeps
        /// failing costs about four seconds before the third exception is rethrown. The loop ends
        /// only by break after a success or by rethrow, so the returned status is never null.
        /// </summary>
        private static async Task<DatabaseStatus> GetDbUpgradeStatusWithRetryAsync(IFennoNoDbDriver upgradeDriver)
        {
            const int maxRetries = 3;
            const int retryDelayMilliseconds = 2000;

            DatabaseStatus dbStatus = null;
            int retries = 0;

            while (retries < maxRetries)
            {
                try
                {
                    dbStatus = await upgradeDriver.GetDbUpgradeStatusAsync().ConfigureAwait(false);
                    break; // If successful, exit the loop
                }
                catch (Exception ex)
                {
                    retries++;
                    if (retries >= maxRetries)
                    {
                        // A bare throw keeps the original exception and stack trace; the callers
                        // log it and rethrow it as well.
                        throw; // If max retries are reached, rethrow the exception
                    }

                    log.Warn($"Attempt {retries} of {maxRetries} failed to get database status. Retrying in {retryDelayMilliseconds}ms.", ex);
                    await Task.Delay(retryDelayMilliseconds).ConfigureAwait(false); // Wait before retrying
                }
            }

            return dbStatus;
        }
        /// <summary>
        /// Upgrades one database when its status asks for it. Any error, including the one raised
        /// for an earlier failed upgrade, is logged and rethrown, so callers stop before their
        /// post-upgrade steps.
        /// </summary>
        private static async Task RunUpgradeAsync(bool isMainDatabase, bool isFromInstallPage = false)
        {
            var connectionInfo = isMainDatabase ? Constants.FennonoDatabaseConnection : Constants.FennonoLogDatabaseConnection;
            try
            {
                IFennoNoDbManagement upgradeDriver = FennoNoDbDriverFactory.Get(connectionInfo);
                var status = await GetDbUpgradeStatusWithRetryAsync(upgradeDriver);

                // An earlier failed upgrade takes precedence. Such a database is never retried and
                // raises UpgradeDbException naming the last script executed, whether or not it
                // still needs an upgrade.
                if (status.NeedBeUpgraded && !status.PreviousUpgradeFail)
                {
                    // Only a master install started from the install page passes false to
                    // RunUpgradeDatabaseAsync; every other call passes true.
                    bool isInstall = Constants.IsMaster & isFromInstallPage;
                    await upgradeDriver.RunUpgradeDatabaseAsync(!isInstall);
                }
                else if (!status.PreviousUpgradeFail)
                {
                    log.Info($"{connectionInfo.DbName } the database does not need to be upgraded.");
                }
                else
                {
                    // Previous upgrade failed
                    throw new UpgradeDbException($"{connectionInfo.DbName} Database previous upgrade {status.LastScriptExecuted.Name} fail, cann't be upgraded.");
                }
            }
            catch (Exception e)
            {
                log.Error($"Error while executing ugrade database process", e);
                throw;
            }
        }

        /// <summary>
        /// Upgrade component.
        /// </summary>
        /// <returns></returns>
        public static async Task<DatabaseVersion> UpgradeAsync(bool isMainDatabase = true, bool notifyDone = true, bool startServicesAfterUpgrade = true)
        {
            // Pre upgrade
            await PreUpgradeAsync();

            // Upgrade
            await RunUpgradeAsync(isMainDatabase);

            // Reads the status again with logInfo true, which writes the outcome to the database
            // log and can clear UpgradeSuccesful. An exception from the upgrade above skips this
            // and every later step, leaving the services stopped.
            var check = await GetVersionAsync(isMainDatabase, true);
            // After a failed upgrade the post-upgrade work, including restarting services, is
            // skipped, but UpgradeDone is still sent when notifyDone is set.
            if (!check.HasFailedUpgrade)
            {
                // Post Upgrade work
                await PosUpgradeAsync(startServicesAfterUpgrade, false);
            }

            if (notifyDone)
            {
                log.Info(Status.UpgradeDone);
                UpgradeOperationNotifier.Invoke(null, new StepUpgradeNotificationEventArgs(Status.UpgradeDone));
            }

            return check;
        }

        public static async Task UpgradeOnUpgradeVersionAsync(bool startServices)
        {
            // Without a configured database nothing runs, not even service restarts.
            if (!Constants.IsDatabaseConfigured)
            {
                return;
            }

            // The registry connection and the jobs folder are written again from their current
            // values before any version check.
            Constants.SetDbConnectionToRegistry(Constants.FennonoDatabaseConnection);
            Constants.SetFennoNoJobsFolder(Constants.FennoNoJobsFolder);
            // Versions are read without logInfo, so this first check leaves the database log and
            // UpgradeSuccesful untouched.
            var mainVersion = await GetVersionAsync(true, false);
            var logVersion = await GetVersionAsync(false, false);
            // There is not available upgrades
            if (!mainVersion.HasUpgrade && !logVersion.HasUpgrade)
            {
                // If either database has a failed upgrade, the method returns without restarting
                // anything.
                if (!mainVersion.HasFailedUpgrade && !logVersion.HasFailedUpgrade)
                {
                    // Post Upgrade work
                    ServicesRunning = Constants.FennoNoServices.ToArray();
                    // No PreUpgradeAsync ran on this path, so the restart list is the full
                    // configured service list. Only the main database gets its post-upgrade
                    // commands.
                    await RunPostUpgradeCommandsAsync(true);
                    // Non-master setups skip the external settings and certificate work and only
                    // start services.
                    if (Constants.IsMaster)
                    {
                        await PosUpgradeAsync(startServices, false);
                    }
                    else
                    {
                        await PosUpgradeServiceStart(startServices);
                    }
                }

                return;
            }

            // Pre work
            await PreUpgradeAsync();

            // Update main db
            if (mainVersion.HasUpgrade)
            {
                // A throw from either upgrade skips every later step, and the services stopped by
                // PreUpgradeAsync stay down.
                await RunUpgradeAsync(true);
            }

            // Update log db
            if (logVersion.HasUpgrade)
            {
                await RunUpgradeAsync(false);
            }

            var checkMain = await GetVersionAsync(true, true);
            // The PServiceConfig update that follows these checks runs even when a check reports a
            // failed upgrade.
            var checkLog = await GetVersionAsync(false, true);

            // When CURRENTusage table was changed pserviceconfig.xml should be updated as well
            await FennoNoServicesManager.UpdatePServiceConfigAutoAsync();

            // Services are restarted only when both databases upgraded without failure.
            if (!checkMain.HasFailedUpgrade && !checkLog.HasFailedUpgrade)
            {
                await PosUpgradeAsync(startServices, false);
            }
        }

        /// <summary>
        /// Calls RunUpgradeAsync on both databases, which decides itself whether scripts are
        /// needed, and turns off automatic sweeping on each. UpgradeDone is reported whether or not
        /// the checks pass, but an exception from an upgrade or a version check ends the method
        /// before that.
        /// </summary>
        public static async Task InstallDatabaseAsync(InstallationConfiguration installCfg = null, bool isFromInstallPage = false)
        {
            log.Info("Running pre upgrade");
            // Pre work
            await PreUpgradeAsync();

            // Install/Upgrade main db
            log.Info("Running upgrade on the main database");
            await RunUpgradeAsync(true, isFromInstallPage);
            log.Info("Disabling sweeping on the main database");
            // Frequency 0 reaches gfix as "-h 0". If the Firebird service is not starting or
            // running, the call returns false and changes nothing.
            await UpdateDbSweepAsync(true, 0);

            // Install/Upgrade log db
            log.Info("Running upgrade on the log database");
            await RunUpgradeAsync(false, isFromInstallPage);
            log.Info("Disabling sweeping on the log database");
            await UpdateDbSweepAsync(false, 0);

            log.Info("Checking main database version");
            var checkMain = await GetVersionAsync(true, true);
            log.Info("Checking log database version");
            var checkLog = await GetVersionAsync(false, true);

            if (!checkMain.HasFailedUpgrade && !checkLog.HasFailedUpgrade)
            {
                // The restart list is the full configured service list, not the snapshot that
                // PreUpgradeAsync took.
                ServicesRunning = Constants.FennoNoServices.ToArray();

                // Post Upgrade work
                log.Info("Running post upgrade");
                // One argument selects the single-bool overload, so services are always started
                // here and installCfg only controls waiting. A null installCfg means no wait.
                await PosUpgradeAsync(installCfg?.WaitToServicesStarted ?? false);
            }
            else
            {
                log.Info("Cannot continue, there are some failed upgrades.");
            }

            log.Info(Status.UpgradeDone);
            UpgradeOperationNotifier.Invoke(null, new StepUpgradeNotificationEventArgs(Status.UpgradeDone));
        }

        /// <summary>
        /// Sets the Firebird sweep interval through gfix. It returns false only when Firebird is
        /// supported and its service is neither starting nor running. It returns true when Firebird
        /// is not supported, when gfix is skipped and after a logged exception. With force false,
        /// gfix runs only if DbSweepingEnabledAsync reports that sweeping is on.
        /// </summary>
        public static async Task<bool> UpdateDbSweepAsync(bool isMainDatabase = true, int frequency = 0, bool force = false)
        {
            var databaseConnection = isMainDatabase ? Constants.FennonoDatabaseConnection : Constants.FennonoLogDatabaseConnection;
            log.Info($"Updating Sweep property for database {databaseConnection.DbName}");

            try
            {
                if (Constants.IsFirebirdSupported)
                {
                    var SvcWatcher = ServiceManager.GetServiceWatcher(Constants.FirebirdService);
                    ServiceControllerStatus? fbServiceStatus = SvcWatcher.Status;

                    //Confirm that Firebird (FireBirdGuardianDefaultInstance) is starting or running before start the query for "sweep" variable
                    if (fbServiceStatus != ServiceControllerStatus.StartPending && fbServiceStatus != ServiceControllerStatus.Running)
                    {
                        log.Info($"Firebird Service is not in valid state, current state {fbServiceStatus.ToString()}");
                        return false;
                    }
                    else
                    {
                        // The loop below polls at most four times (tries 0 to 3) at 1.5 second
                        // intervals, about six seconds in all. It then continues even if the
                        // service is still pending.
                        int tryStartFbService = 0;

                        // Wait while the service is starting, at most four tries.
                        while (SvcWatcher.Status == ServiceControllerStatus.StartPending && tryStartFbService <= 3)
                        {
                            log.Info($"Trying start firebird, try:{tryStartFbService} current state: {fbServiceStatus.ToString()}");
                            await Task.Delay(1500);
                            tryStartFbService++;
                        }
                    }

                    if (await DbSweepingEnabledAsync(isMainDatabase) || force)
                    {
                        // Example: frequency 0 and DbName D give the arguments -h 0 "D", run with
                        // the connection's user name and password.
                        await FirebirdUtils.RunGfixAsync($"-h {frequency} \"{databaseConnection.DbName}\"", databaseConnection.Username, databaseConnection.Password);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error($"Error while trying update Sweep property:", e);
            }

            return true;
        }

        /// <summary>
        /// Reads the sweep interval from gstat -header output; a value above zero means enabled. No
        /// matching line, or any error, counts as enabled, so UpdateDbSweepAsync then still runs
        /// gfix.
        /// </summary>
        private static async Task<bool> DbSweepingEnabledAsync(bool isMainDatabase)
        {
            var databaseConnection = isMainDatabase ? Constants.FennonoDatabaseConnection : Constants.FennonoLogDatabaseConnection;
            log.Info($"Checking Sweep property for database {databaseConnection.DbName}");
            try
            {
                var gstatResult = await FirebirdUtils.RunGstatAsync(databaseConnection, "-header");
                // The pattern needs at least one character before and after "Sweep" on the same
                // line, because "." does not match a newline.
                var sweepLine = Regex.Match(gstatResult.Output, @"(.)Sweep(.+)");
                if (!string.IsNullOrEmpty(sweepLine.Value))
                {
                    var sweepValue = Regex.Match(sweepLine.Value.Trim(), "([0-9])+");
                    // The first run of digits in the line is the interval, and a line with no
                    // digits counts as 1. Example: "Sweep interval: 20000" gives 20000, so
                    // enabled; "Sweep interval: 0" gives disabled.
                    int intSweepValue = string.IsNullOrEmpty(sweepValue.Value) ? 1 : Convert.ToInt32(sweepValue.Value);
                    log.Info($"Sweep property value is {(intSweepValue > 0)}");
                    return intSweepValue > 0;
                }
            }
            catch (Exception e)
            {
                log.Error($"Error while trying get Sweep db status:", e);
            }
            return true;
        }

        /// <summary>
        /// Tells whether the page size equals FirebirdFennoNoDbDriver.DbPageSize. The first call
        /// reads it from gstat -header, and later calls use DbPageSizeCache. The cache holds one
        /// value for both databases, so the database read first also answers for the other. No page
        /// size line, or an error, returns true.
        /// </summary>
        public static async Task<bool> IsDbPageSizeDefaultAsync(bool isMainDatabase = true)
        {
            var databaseConnection = isMainDatabase ? Constants.FennonoDatabaseConnection : Constants.FennonoLogDatabaseConnection;
            log.Info($"Getting Database {databaseConnection.DbName} Page Size property.");
            try
            {
                var dbPageSize = DbPageSizeCache.RetrieveData();
                // Zero, the default of int, means nothing is cached yet.
                if (dbPageSize != default(int))
                {
                    log.Info($"The database page Size property is loaded from the cache.");
                    return dbPageSize == FirebirdFennoNoDbDriver.DbPageSize;
                }
                else
                {
                    log.Info($"There is no information cached related to the database page Size property.");
                }
                // Obtain the page size from the database
                var gstatResult = await FirebirdUtils.RunGstatAsync(databaseConnection, "-header");
                var pageSizeLine = Regex.Match(gstatResult.Output, @"(.)Page size(.+)");
                if (!string.IsNullOrEmpty(pageSizeLine.Value))
                {
                    var pageSizeValue = Regex.Match(pageSizeLine.Value.Trim(), "([0-9])+");
                    // A line without digits is cached and compared as 1.
                    int intPageSizeValue = string.IsNullOrEmpty(pageSizeValue.Value) ? 1 : Convert.ToInt32(pageSizeValue.Value);
                    log.Info($"Page size property value is {intPageSizeValue}");
                    DbPageSizeCache.CacheData(intPageSizeValue);
                    return intPageSizeValue == FirebirdFennoNoDbDriver.DbPageSize;
                }
            }
            catch (Exception e)
            {
                log.Error($"Error while trying to get the db page size:", e);
            }

            return true;
        }

        /// <summary>
        /// Moves a master data folder up one level when its path contains Constants.DbId or
        /// "default". Services are stopped, the folder is copied into its parent, the registry is
        /// pointed at the parent, Firebird is restarted when supported, a system cleanup runs and
        /// the old folder is deleted; only then is true returned. Otherwise an existing master data
        /// folder is stored again as the data folder and false is returned. Errors are logged and
        /// rethrown.
        /// </summary>
        public static async Task<bool> MigrateUUIDFolderAsync()
        {
            var dataPath = Constants.FennoNoDataFolder;
            try
            {
                if (Constants.IsMaster && Directory.Exists(dataPath))
                {
                    // Contains is a case-sensitive substring test on the whole path, so "default"
                    // anywhere in it matches, parent folders included.
                    if (dataPath.Contains(Constants.DbId) || dataPath.Contains("default"))
                    {
                        // Trimming backslashes first makes GetParent return the real parent: for
                        // C:\Data\X\ it gives C:\Data rather than C:\Data\X.
                        var defaultFolder = Directory.GetParent(dataPath.Trim('\\')).ToString();
                        // Stop services
                        await FennoNoServicesManager.StopAllServicesAsync();
                        await FileTools.CopyDirectoryAsync(dataPath, defaultFolder, true, Array.Empty<string>());
                        await InstallHelper.CreateOrUpdateDbRegistryAsync(Constants.FennonoDatabaseConnection, defaultFolder);
                        if (Constants.IsFirebirdSupported)
                        {
                            FennoNoServicesManager.StartServices(new List<string>() { Constants.FirebirdService }, false);
                        }

                        var sysCleanUp = new SystemCleanUp();
                        await sysCleanUp.CleanUpAsync(false);

                        // The source folder is deleted only after the copy, the registry update
                        // and the cleanup have all finished without throwing.
                        Directory.Delete(dataPath, true);
                        return true;
                    }
                }

                if (Constants.IsMaster && Directory.Exists(dataPath))
                {
                    await Constants.SetFennoNoDataFolderAsync(dataPath);
                }
            }
            catch (Exception e)
            {
                log.Error($"Error while tring copy {dataPath} folder to default.", e);
                throw;
            }
            return false;
        }

        /// <summary>
        /// Starts true and is only ever ANDed with a successful check in GetVersionAsync, so one
        /// failed upgrade keeps it false for the rest of the process.
        /// </summary>
        public static bool UpgradeSuccesful { get; private set; } = true;

        /// <summary>
        /// A single cached int, stored in DbInfoCache.json and shared by the main and log
        /// databases.
        /// </summary>
        public static CacheController<int> DbPageSizeCache { get; } = new CacheController<int>("DbInfoCache.json");

        /// <summary>
        /// Returns an empty DatabaseVersion when no database is configured or the connection is
        /// null; otherwise it builds one from the driver status, read with retries. With logInfo it
        /// also updates UpgradeSuccesful and inserts an Info or Error entry in the database log.
        /// Any error, including a failed log insert, is logged and rethrown.
        /// </summary>
        public static async Task<DatabaseVersion> GetVersionAsync(bool isMainDatabase, bool logInfo = false)
        {
            if (!Constants.IsDatabaseConfigured)
            {
                return new DatabaseVersion();
            }

            var connectionInfo = isMainDatabase ? Constants.FennonoDatabaseConnection : Constants.FennonoLogDatabaseConnection;
            if (connectionInfo == null)
            {
                return new DatabaseVersion();
            }

            DatabaseVersion databaseVersion;
            try
            {
                var upgradeDriver = FennoNoDbDriverFactory.Get(connectionInfo);
                var result = await GetDbUpgradeStatusWithRetryAsync(upgradeDriver);
                databaseVersion = new DatabaseVersion(result);

                
                if (logInfo)
                {
                    UpgradeSuccesful = UpgradeSuccesful && !databaseVersion.HasFailedUpgrade;
                    DatabaseLog.LoggerLevel loggerLevel = DatabaseLog.LoggerLevel.Info;
                    string message = "{0} Database upgraded to version {1} successful";
                    string version = databaseVersion.CurrentVersion;
                    // On failure the message reports PreviousFailedVersion instead of
                    // CurrentVersion. Example: database D failing at version V gives "D Database
                    // upgrade to version V failed".
                    if (databaseVersion.HasFailedUpgrade)
                    {
                        loggerLevel = DatabaseLog.LoggerLevel.Error;
                        message = "{0} Database upgrade to version {1} failed";
                        version = databaseVersion.PreviousFailedVersion;
                    }
                    var dbLogMessage = string.Format(message, connectionInfo.DbName, version);

                    // Frame 0 with file info is this method's own frame, and it is attached to the
                    // log entry.
                    var stackFrame = new System.Diagnostics.StackFrame(0, true);
                    await FennoNoNewApi.InsertLogAsync(new DatabaseLog(loggerLevel, dbLogMessage, stackFrame, "Database Upgrade"));
                }
            }
            catch (Exception e)
            {
                log.Error($"Error while try get database version", e);
                throw;
            }

            return databaseVersion;
        }

        /// <summary>
        /// On non-master setups only, restores &lt;data folder&gt;\&lt;DbName&gt;.fbk into
        /// &lt;DbName&gt;.fdb with gbak. It then deletes the .fbk and any &lt;DbName&gt;-fb25.fdb
        /// and refreshes external settings without starting services. With no .fbk nothing happens,
        /// and errors are logged and not rethrown.
        /// </summary>
        public static async Task RestoreDBFromBackupAsync(bool isMainDatabase = true)
        {
            if (Constants.IsMaster)
            {
                return;
            }

            try
            {
                var databaseConnection = isMainDatabase ? Constants.FennonoDatabaseConnection : Constants.FennonoLogDatabaseConnection;
                var pathDatabase = Path.Combine(Constants.FennoNoDataFolder, databaseConnection.DbName);

                if (!File.Exists($@"{pathDatabase}.fbk"))
                {
                    return;
                }

                // -c creates the database from the backup, -v reports progress, and
                // -FIX_FSS_METADATA UTF8 names the character set gbak uses for metadata text.
                var parameters = $@" -c -v ""{pathDatabase}.fbk"" ""{pathDatabase}.fdb"" -FIX_FSS_METADATA UTF8";
                log.DebugFormat("Restoring fbk file: {0}", $@"{pathDatabase}.fbk");
                await FirebirdUtils.RunGbakAsync(Path.Combine(Constants.FennoNoRootFolder, "Firebird", "gbak.exe"),
                    parameters, databaseConnection.Username, databaseConnection.Password);

                //Removing temporary backupFile
                log.DebugFormat("Deleting temporal db backup file: {0}", $@"{pathDatabase}.fbk");
                // The backup file is removed only after gbak returns without throwing.
                File.Delete($@"{pathDatabase}.fbk");

                if (File.Exists($@"{pathDatabase}-fb25.fdb"))
                {
                    log.DebugFormat("Deleting old database file: {0}", $@"{pathDatabase}-fb25.fdb");
                    File.Delete($@"{pathDatabase}-fb25.fdb");
                }

                await FennoNoNewApi.UpdateExternalSettingsAsync(false);
            }
            catch (Exception e)
            {
                log.Error(e.Message, e);
            }
        }
        /// <summary>
        /// Repeats the last step of MigrateUUIDFolderAsync: on a master with an existing data
        /// folder, it stores the current path again.
        /// </summary>
        public static async Task UpdateDataFolderAsync()
        {
            var dataPath = Constants.FennoNoDataFolder;
            if (Constants.IsMaster && Directory.Exists(dataPath))
            {
                await Constants.SetFennoNoDataFolderAsync(dataPath);
            }
        }
    }
}
