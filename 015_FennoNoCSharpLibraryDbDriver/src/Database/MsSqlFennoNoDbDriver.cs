/*
 * Manages one SQL Server database for the library. It checks connections, creates the database
 * from prepared SQL scripts, upgrades it by running versioned configuration steps, and streams log
 * and subsystem rows as async sequences. Upgrades run in order:
 * CreateProceduresIfNotYetCreatedAsync ensures the version procedures exist,
 * TryPrepareDbForUpgradeAsync checks the dbinfo table, GetDbUpgradeStatusAsync compares versions,
 * and UpgradeDatabaseAsync runs each newer step, records it through IDbInfoTable and stores the
 * last version in DATASTORE. The provider, the helper for preparing scripts and processSettings
 * are shared by all of these steps. SqlException numbers are turned into FennonoDatabaseException
 * by ParseError.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Threading;
using Log = FennoNo.CSharp.Library.DbDriver.Log;
using FennoNo.CSharp.Library.DbDriver.Licensing.Diagnostic;
using FennoNo.CSharp.Library.DbDriver.Events;
using FennoNo.CSharp.Library.DbDriver.Database.DBInfoTable;
using FennoNo.CSharp.Library.DbDriver.Providers;
using log4net;
using FennoNo.CSharp.Library.DbDriver.Exceptions;
using FennoNo.CSharp.Library.DbDriver.Extensions;
using FennoNo.CSharp.Library.DbDriver.Log;
using FennoNo.CSharp.Library.DbDriver.Database.StepsConfig;
using FennoNo.CSharp.Library.DbDriver.Database.Upgrade;

namespace FennoNo.CSharp.Library.DbDriver.Database
{
    /// <summary>
    /// Inherits dbFunctionProvider, createDbHelper, queryFennoNoDb, SourcePath, processSettings and
    /// the database flags from FennoNoDbDriverProperties. Every query goes through
    /// dbFunctionProvider.
    /// </summary>
    public class MsSqlFennoNoDbDriver : FennoNoDbDriverProperties, IFennoNoDbDriver
    {
        /// <summary>
        /// Resolved against SourcePath.SqlSourceFolder in CreateDatabaseAsync.
        /// </summary>
        public const string SQLInitCreateDatabase = "init-create-database.sql";

        /// <summary>
        /// The leading ..\ makes Path.Combine point one level above the SQL folder: combining sql
        /// with this value gives sql\..\init-create-user.sql, which is the file beside the sql
        /// folder.
        /// </summary>
        public const string SQLInitCreateUser = @"..\init-create-user.sql";

        /// <summary>
        /// One static logger shared by every driver instance. Upgrade progress goes to
        /// Log.UpgradeLogger instead.
        /// </summary>
        protected static readonly ILog log = LogManager.GetLogger(typeof(MsSqlFennoNoDbDriver));

        /// <summary>
        /// This connection's Username replaces $(user) in the create-user script, so that login
        /// gets the rights granted there.
        /// </summary>
        public DbConfiguration readDbConnection { get; set; }

        /// <summary>
        /// isMainDatabase selects the myqm or myqmlog DATASTORE entry and the dbinfo reset rule.
        /// isMaster is passed on to PrepareDBInfoAsync. srcPath must be set before any create or
        /// upgrade call, because those calls read SqlSourceFolder, PhpCliPath and LogPath from it.
        /// </summary>
        public MsSqlFennoNoDbDriver(IDatabaseProvider provider, bool isMainDatabase, bool isMaster = false, UpgradeSourcePath srcPath = null, FennonoDatabaseConnection pReadDbConnection = null)
        {
            dbFunctionProvider = provider;
            queryFennoNoDb = new QueryFennoNoDb();
            createDbHelper = new CreateDbHelper(provider, srcPath);
            SourcePath = srcPath;
            IsMaster = isMaster;
            IsMainDatabase = isMainDatabase;
            //if we do not have custom db connection, we use currently used db connection
            if (pReadDbConnection == null)
                readDbConnection = dbFunctionProvider.DbConn;
            else
                readDbConnection = pReadDbConnection;
        }

        /// <summary>
        /// Reads the value of the server's clr enabled setting. Only a value of 1 counts as
        /// enabled. A query failure is logged and rethrown.
        /// </summary>
        async Task<bool> GetClrEnabledAsync()
        {
            try
            {
                return (await dbFunctionProvider.ExecuteQueryAsync<ClrEnabled>("select cfg.value as Enabled from sys.configurations cfg where name = 'clr enabled'")).Enabled == 1;
            }
            catch (Exception ex)
            {
                log.Error("Error checking Clr status on server:", ex);
                throw;
            }
        }

        /// <summary>
        /// Records the result of the database check in the factory's static ConnectionEstablished
        /// flag, then rejects older servers that have CLR disabled.
        /// </summary>
        public async Task<bool> CheckFennoNoDatabaseConnectionAsync()
        {
            var result = false;
            try
            {
                result = await dbFunctionProvider.CheckDatabaseAsync();
            }
            catch (SqlException sqlEx)
            {
                log.Warn("FennoNo database connection check failed", sqlEx);
                DriverFennoNoDbDriverFactory.ConnectionEstablished = false;
                // ParseError turns the SQL error number into a typed FennonoDatabaseException. The
                // flag is set to false before this throw, so callers see a failed connection.
                throw ParseError(sqlEx, dbFunctionProvider.DbConn.DbName);
            }

            if (result)
            {
                DriverFennoNoDbDriverFactory.ConnectionEstablished = true;
            }
            else
            {
                DriverFennoNoDbDriverFactory.ConnectionEstablished = false;
            }

            try
            {
                // The && order means the version query runs only after a successful connection,
                // and the CLR query runs only when the release year is below 2017. For example, a
                // 2016 server with clr enabled = 0 throws ClrNotEnabled. A server whose major
                // version is below 13 makes GetMsSqlServerReleaseYearAsync throw, and that
                // exception is logged and rethrown here.
                if (DriverFennoNoDbDriverFactory.ConnectionEstablished && await GetMsSqlServerReleaseYearAsync() < 2017 && !await GetClrEnabledAsync())
                    throw new FennonoDatabaseException(String.Format(Properties.Resources.ClrEnabledErrorDesc, string.Empty), FennonoDatabaseException.ErrorType.ClrNotEnabled);
            }
            catch (Exception ex)
            {
                log.Error("Cann't handle CLR call", ex);
                throw;
            }

            return result;

        }

        /// <summary>
        /// Same connection check without the CLR and version checks. ConfigureAwait(false) lets the
        /// rest of the method run off the caller's context.
        /// </summary>
        public async Task<bool> CheckFennoNoDatabaseServerConnectionAsync()
        {
            try
            {
                var result = await dbFunctionProvider.CheckDatabaseAsync().ConfigureAwait(false);
                DriverFennoNoDbDriverFactory.ConnectionEstablished = result;
                return result;
            }
            catch (SqlException sqlEx)
            {
                log.Warn("FennoNo database connection check failed", sqlEx);
                DriverFennoNoDbDriverFactory.ConnectionEstablished = false;
                throw ParseError(sqlEx, dbFunctionProvider.DbConn.DbName);
            }
        }

        /// <summary>
        /// This method is not async, so on other providers the NotImplementedException is thrown
        /// straight away rather than inside a returned task.
        /// </summary>
        public Task<IEnumerable<string>> GetUserPermissionsAsync(string dbName)
        {
            if (dbFunctionProvider is MsSqlProvider)
                return ((MsSqlProvider)dbFunctionProvider).GetUserPermissionsAsync(dbName, "DATABASE");

            throw new NotImplementedException("get db permissions is not implemented for current db server");
        }


        /// <summary>
        /// Works only with MsSqlProvider, and throws synchronously on any other provider, as
        /// GetUserPermissionsAsync does.
        /// </summary>
        public Task<IDictionary<string, object>> GetDbConfiguration(string dbName, string[] columns)
        {
            if (dbFunctionProvider is MsSqlProvider)
                return ((MsSqlProvider)dbFunctionProvider).GetDbConfigurationAsync(dbName, columns);

            throw new NotImplementedException("get db configuration is not implemented for current db server");
        }


        /// <summary>
        /// Calls the provider only when it is an MsSqlProvider. Otherwise it throws synchronously.
        /// </summary>
        public Task<int> ExecuteNonQueryAsync(string query)
        {
            if (dbFunctionProvider is MsSqlProvider)
                return dbFunctionProvider.ExecuteNonQueryAsync(query);

            throw new NotImplementedException("execute script");
        }

        /// <summary>
        /// Create or upgrade database script
        /// </summary>
        /// <param name="scriptFileName">Script file name</param>
        async Task ExecuteScriptAsync(string scriptFileName)
        {
            // Starts empty so the finally block can check it. If PrepareScript throws, File.Exists
            // on the empty path is false and no file is deleted.
            string createDbScript = string.Empty;
            try
            {
                // PrepareScript returns the path of a prepared copy. Only that copy is deleted in
                // the finally block, never the source script.
                createDbScript = createDbHelper.PrepareScript(scriptFileName);
                var text = File.ReadAllText(createDbScript);
                // Pieces run one at a time in order. A failing piece stops the rest, is logged
                // with the script name and is rethrown.
                foreach (var subQuery in text.SplitToSubQueries())
                {
                    await dbFunctionProvider.ExecuteNonQueryAsync(subQuery);
                }

            }
            catch (Exception ex)
            {
                log.Error("Error executing script "+scriptFileName+":", ex);
                throw;
            }
            finally
            {
                if (File.Exists(createDbScript))
                    File.Delete(createDbScript);
            }
        }

        /// <summary>
        /// Create Microsoft SQL FennoNoDb Database from scripts
        /// </summary>
        async Task CreateDatabaseAsync()
        {
            // Both paths are built from SourcePath, so a null SourcePath fails before any SQL
            // runs.
            var createDbScriptFile = Path.Combine(SourcePath.SqlSourceFolder, SQLInitCreateDatabase);
            var createUserScriptFile = Path.Combine(SourcePath.SqlSourceFolder, SQLInitCreateUser);

            string preparedDbScriptFile = null;
            string preparedUserScriptFile = null;
            string createDbScript;
            string createUsersScript;
            // Both scripts are prepared and read in full before any SQL runs, so a missing or
            // unreadable file stops creation before the database is touched.
            try
            {
                preparedDbScriptFile = createDbHelper.PrepareScript(createDbScriptFile);
                createDbScript = await File.ReadAllTextAsync(preparedDbScriptFile);
                preparedUserScriptFile = createDbHelper.PrepareScript(createUserScriptFile);
                createUsersScript = await File.ReadAllTextAsync(preparedUserScriptFile);
            }
            finally
            {
                // Runs even when preparing fails. A path still null here gives File.Exists false,
                // so only copies that were created get deleted.
                if (File.Exists(preparedDbScriptFile))
                    File.Delete(preparedDbScriptFile);
                if (File.Exists(preparedUserScriptFile))
                    File.Delete(preparedUserScriptFile);
            }

            // Fills the $(dbName) placeholder from the provider's connection. The user script also
            // gets $(user) from readDbConnection, which may be a different connection.
            var decodeQueryCreateDb = createDbScript.Replace("$(dbName)", dbFunctionProvider.DbConn.DbName);
            var decodeQueryCreateUsers = createUsersScript.Replace("$(dbName)", dbFunctionProvider.DbConn.DbName)
                                                          .Replace("$(user)", readDbConnection.Username);

            // The database script runs in full before the user script, because the user script
            // refers to the database it creates.
            foreach (var subQuery in decodeQueryCreateDb.SplitToSubQueries())
            {
                await dbFunctionProvider.ExecuteNonQueryAsync(subQuery, false);
            }

            foreach (var subQuery in decodeQueryCreateUsers.SplitToSubQueries())
            {
                await dbFunctionProvider.ExecuteNonQueryAsync(subQuery, false);
            }
        }

        /// <summary>
        /// Runs the step's SQL script when a file name is given, then its PHP upgrade when flagged.
        /// Unlike RunUpgradeStepAsync, it does not compare versions or record anything in dbinfo.
        /// </summary>
        protected async Task RunStepAsync(ConfigurationStep step)
        {
            if (!string.IsNullOrEmpty(step.ScriptFilename))
            {
                var scriptFileName = Path.Combine(SourcePath.SqlSourceFolder, step.ScriptFilename);
                await ExecuteScriptAsync(scriptFileName);
            }
            if (step.RunPHPUpgrade)
            {
                await createDbHelper.ExecutePhpScriptAsync(SourcePath.PhpCliPath, step.ScriptVersion);
            }
        }

        /// <summary>
        /// Sends Start, then Finish or Fail, through UpgradeOperationNotifier. The cast assumes the
        /// provider's DbConn is a FennonoDatabaseConnection.
        /// </summary>
        async Task ConfigureDatabaseAsync(bool skipCreation)
        {
            var dbConnection = (FennonoDatabaseConnection)dbFunctionProvider.DbConn;

            log.InfoFormat("Creating Database {0}", dbConnection.DbName);
            UpgradeOperationNotifier.Invoke(null, new CreateDbProcessNotificationEventArgs(ProcessNotificationType.Start, dbConnection));

            try
            {
                // With skipCreation the create scripts are skipped, and only the connection retry,
                // the initial steps and the procedures run.
                if (!skipCreation) await CreateDatabaseAsync();
                await createDbHelper.RetryDatabaseConnectionAsync();
                foreach (var item in processSettings.configurationVersion)
                {
                    // In each configuration version, steps run from the first one while their
                    // version starts with 0. or equals 1.0.0. The loop stops at the first step
                    // that does not match. For steps 0.1, 0.2, 1.0.0, 1.1.0, 0.9, the first three
                    // run and both 1.1.0 and 0.9 are left for the upgrade.
                    for (var i = 0; i < item.steps.Count && (item.steps[i].ScriptVersion.StartsWith("0.") || item.steps[i].ScriptVersion == "1.0.0"); i++)
                    {
                        log.InfoFormat("Running step {0}", item.steps[i].ScriptVersion);
                        await RunStepAsync(item.steps[i]);
                    }
                }

                // Creates the version procedures last, after the steps have built the schema.
                await CreateProceduresIfNotYetCreatedAsync();

            }
            catch (Exception ex)
            {
                log.Warn("Error while creating database " + dbFunctionProvider.DbConn.DbName, ex);
                UpgradeOperationNotifier.Invoke(null, new CreateDbProcessNotificationEventArgs(ProcessNotificationType.Fail, dbConnection));
                throw;
            }

            log.InfoFormat("Creating Database {0} finish!", dbFunctionProvider.DbConn.DbName);
            UpgradeOperationNotifier.Invoke(null, new CreateDbProcessNotificationEventArgs(ProcessNotificationType.Finish, dbConnection));
        }

        /// <summary>
        /// The interface entry calls the non-forced path, the same as CrateFennoNoDbAsync.
        /// </summary>
        Task IFennoNoDbDriver.CreateFennoNoDbAsync()
        {
            return CreateFennoNoDbAsync(false);
        }

        public Task CrateFennoNoDbAsync()
        {
            return CreateFennoNoDbAsync(false);
        }

        /// <summary>
        /// forceCreate skips the existence check and is passed on as skipCreation, so a forced call
        /// reruns the initial steps on an existing database and returns false on error. A
        /// non-forced call creates the database only when the check returns false, and rethrows on
        /// error.
        /// </summary>
        public async Task<bool> CreateFennoNoDbAsync(bool forceCreate)
        {
            try
            {
                if (forceCreate || !await dbFunctionProvider.CheckDatabaseAsync(false))
                {
                    await ConfigureDatabaseAsync(forceCreate);

                }
                return true;
            }
            catch (Exception ex)
            {
                log.Warn("Error while creating database " + dbFunctionProvider.DbConn.DbName, ex);
                if (forceCreate)
                    return false;
                throw;
            }
        }


        /// <summary>
        /// Returns null when TryPrepareDbForUpgradeAsync finds no dbinfo table or no dbinfo row.
        /// </summary>
        public async Task<DatabaseStatus> GetDbUpgradeStatusAsync()
        {
            var dbStatus = new DatabaseStatus();
            if (!await TryPrepareDbForUpgradeAsync())
            {
                return null;
            }
            dbStatus.AvailableVersion = GetAvailableUpgradeVersion();
            dbStatus.MinimalSupportedVersion = MinimalSupportedVersion;
            dbStatus.LastScriptExecuted = await new MssqlDbInfo(dbFunctionProvider).GetLastScriptExecutedAsync();
            dbStatus.CurrentVersion = await GetCurrentDbVersionAsync();

            dbStatus.PreviousUpgradeFail = false;
            // A previous upgrade counts as failed when the latest dbinfo row's version differs
            // from the version the procedure reports, or when its result is 1.
            // UpgradeDatabaseAsync writes 1 for a failed step and RunUpgradeStepAsync writes 0 for
            // a finished one.
            if (dbStatus.LastScriptExecuted != null)
            {
                dbStatus.PreviousUpgradeFail = (dbStatus.CurrentVersion != dbStatus.LastScriptExecuted.Version)
                                     || (dbStatus.LastScriptExecuted.Result == 1);
            }
            // For example, available 2.3.0 against current 2.1.0 means an upgrade is needed.
            dbStatus.NeedBeUpgraded = dbStatus.AvailableVersion.IsNewerVersionThan(dbStatus.CurrentVersion);
            return dbStatus;
        }

        public Task RunUpgradeDatabaseAsync(bool checkAfterCreation = true)
        {
            return UpgradeDatabaseAsync(checkAfterCreation);
        }

        /// <summary>
        /// Returns true on every path that does not throw, so callers can only get true or an
        /// exception.
        /// </summary>
        async Task<bool> CreateProceduresIfNotYetCreatedAsync()
        {
            try
            {
                // The query result is null when no row comes back, so a non-null result means the
                // procedure exists.
                bool check = await dbFunctionProvider.ExecuteQueryAsync<MssqlMetadaResult>("select 1 as RESULT from sys.procedures where name = 'P_GET_DB_VERSION';") != null;
                if (!check)
                {
                    log.Info("Creating the stored procedure in the dabtese P_GET_DB_Version");
                    check = await dbFunctionProvider.ExecuteQueryAsync<MssqlMetadaResult>("SELECT  1 as RESULT FROM Information_schema.Routines WHERE Specific_schema = 'dbo' AND specific_name = 'P_GET_DB_VERSION' AND Routine_Type = 'FUNCTION';") != null;
                    // A function with the same name would block creating the procedure, so it is
                    // dropped first.
                    if (check) // Delete the function P_GET_DB_VERSION if it exists and create the procedure
                    {
                        log.InfoFormat("Deleting P_GET_DB_Version function.");
                        await dbFunctionProvider.ExecuteNonQueryAsync("DROP FUNCTION [dbo].[P_GET_DB_VERSION];");
                    }
                    await CreateProceduresAsync();
                }
                return true;
            }
            catch (Exception ex)
            {
                log.Error("Error during creating P_GET_DB_VERSION/P_SET_DB_VERSION in database fail", ex);
                // Only a SqlException goes through ParseError, because ParseError casts its
                // argument to SqlException. Any other exception is rethrown unchanged.
                if (ex is SqlException)
                    throw ParseError(ex, dbFunctionProvider.DbConn.DbName);
                throw;
            }


        }

        /// <summary>
        /// Returns false when the dbinfo table is missing or has no rows. Otherwise returns true,
        /// after the procedures have been ensured.
        /// </summary>
        protected async Task<bool> TryPrepareDbForUpgradeAsync()
        {
            bool result = await CreateProceduresIfNotYetCreatedAsync();
            bool check = await dbFunctionProvider.ExecuteQueryAsync<MssqlMetadaResult>("select 1 as RESULT from sys.tables where name = 'dbinfo';") != null;
            if (!check) return false;

            // Reads the row with the highest ID, which is the most recent entry in dbinfo.
            var dbInfo = await dbFunctionProvider.ExecuteQueryAsync<TblDbInfo>("select ID, VERSION, NAME, TRIGGEREDBY, STARTTIME, FINISHTIME, RESULT,RESULTDETAIL from dbinfo where id =(select max(db.id) from dbinfo db);");

            if (dbInfo == null)
            {
                return false;
            }
            // The && binds tighter than ||, so this holds for a main database on 6.0 or a non-main
            // database on 0.0. result is always true when execution gets here.
            if ((dbInfo.Version.StartsWith("6.0") && IsMainDatabase || dbInfo.Version.StartsWith("0.0") && !IsMainDatabase) && result)
            {
                log.InfoFormat("Updating result field on DBInfo table from 1 to 0");
                try
                {
                    // Clears every failed flag. Once it runs, GetDbUpgradeStatusAsync no longer
                    // reports a previous failure because of a result of 1.
                    string query = string.Format("UPDATE DBINFO SET RESULT = 0 WHERE RESULT = 1");
                    await dbFunctionProvider.ExecuteNonQueryAsync(query, true);
                }
                catch (Exception ex)
                {
                    log.Error("Error while updating the database: ",ex);
                    throw;
                }
            }

            return true;
        }

        /// <summary>
        /// Sets up the upgrade logger from SourcePath.LogPath, and removes it in the finally block
        /// even if the upgrade fails.
        /// </summary>
        protected async Task UpgradeDatabaseAsync(bool checkAfterCreation)
        {
            var dbName = dbFunctionProvider.DbConn.DbName.ToLowerInvariant();

            Log.UpgradeLogger.Setup(SourcePath.LogPath);
            try
            {
                UpgradeOperationNotifier.Invoke(null, new UpgradeProcessNotificationEventArgs(ProcessNotificationType.Start, DateTime.Now, dbName,IsMainDatabase));
                Log.UpgradeLogger.Log.Info($"Upgrading database {dbName}");

                IDbInfoTable dbInfoLog;
                DatabaseStatus dbStatus;
                try
                {
                    // PrepareDBInfoAsync must run first, because GetDbUpgradeStatusAsync reads
                    // dbinfo and the upgrade writes each step into dbInfoLog.
                    dbInfoLog = await createDbHelper.PrepareDBInfoAsync(IsMaster);
                    dbStatus = await GetDbUpgradeStatusAsync();
                }
                catch (Exception ex)
                {
                    Log.UpgradeLogger.Log.Error("Error during Creation/Update DbInfo table:", ex);
                    throw;
                }
                // Three checks stop the upgrade: nothing newer is available, a previous upgrade
                // failed, or, with checkAfterCreation, the current version is older than
                // MinimalSupportedVersion.
                if (!dbStatus.NeedBeUpgraded)
                    throw new UpgradeDbException("Not upgrade need it!");

                if (dbStatus.PreviousUpgradeFail)
                    throw new UpgradeDbException("Database previous upgrade fail!");
                if (checkAfterCreation && !dbStatus.CurrentVersion.IsNewerOrEqualVersionThan(MinimalSupportedVersion))
                    throw new UpgradeDbException("Database can not be upgraded. The minimal supported version to upgrade from is " + MinimalSupportedVersion + ".");

                // This one start time is used for any failed step's dbinfo record. A finished step
                // records its own start time.
                var start = DateTime.Now;
                log.InfoFormat("Executing commands before upgrade process start ");
                await createDbHelper.ExecuteCommandsAsync(processSettings.upgradeCommands?.beforeUpgrade);

                Log.UpgradeLogger.Log.InfoFormat("Upgrading database {0}", dbName);

                var configVersionList = processSettings.configurationVersion;
                string dbVersion = dbStatus.CurrentVersion;
                // A missing database version counts as 0.0.0, so every step newer than that runs.
                dbVersion = dbVersion == null ? "0.0.0" : dbVersion;
                // Holds the value returned by the last step run. A step that is skipped as not
                // newer returns an empty string and resets it.
                string lastSuccesfullStep = string.Empty;
                foreach (var item in configVersionList)
                {
                    Log.UpgradeLogger.Log.InfoFormat("Version " + item.FennonoVersion);
                    // Configuration version 1.0 holds the initial steps that
                    // ConfigureDatabaseAsync runs, so the upgrade skips it.
                    if ("1.0".Equals(item.FennonoVersion)) continue;

                    foreach (var step in item.steps)
                    {
                        try
                        {
                            lastSuccesfullStep = await RunUpgradeStepAsync(step, dbVersion, dbInfoLog);
                        }
                        catch (Exception e)
                        {
                            Log.UpgradeLogger.Log.Error($"Error while upgrading database {dbName}, script: {step.ScriptVersion} execution fail.", e);
                            // A failed step is recorded with result 1 and its error message, which
                            // GetDbUpgradeStatusAsync later reports as a previous failure.
                            await dbInfoLog.RegisterStepAsync(step, start, DateTime.Now, 1, e.Message);
                            UpgradeOperationNotifier.Invoke(null, new StepUpgradeNotificationEventArgs(step, ProcessNotificationType.Fail, DateTime.Now));
                            UpgradeOperationNotifier.Invoke(null, new UpgradeProcessNotificationEventArgs(ProcessNotificationType.Fail, DateTime.Now, dbName, IsMainDatabase));
                            throw;
                        }
                    }
                }
                // The version is stored only when the final step returned one. The after-upgrade
                // commands run either way once every step has finished.
                if (lastSuccesfullStep != string.Empty)
                {
                    await StoreLastUgradeVersionAsync(lastSuccesfullStep);
                    Log.UpgradeLogger.Log.InfoFormat("Upgrading database {0} finished!", dbName);

                }
                UpgradeOperationNotifier.Invoke(null, new UpgradeProcessNotificationEventArgs(ProcessNotificationType.Finish, DateTime.Now, dbName,IsMainDatabase));
                Log.UpgradeLogger.Log.InfoFormat("Executing commands after upgrade process finished");
                await createDbHelper.ExecuteCommandsAsync(processSettings.upgradeCommands?.afterUpgrade);
            }
            finally
            {
                Log.UpgradeLogger.UnSetup();
            }
        }

        /// <summary>
        /// The version available is the ScriptVersion of the last step of the last configuration
        /// version. It is null when the list is empty.
        /// </summary>
        protected string GetAvailableUpgradeVersion()
        {
            var configVersionList = processSettings.configurationVersion;
            if (configVersionList.Count == 0)
                return null;
            var item = configVersionList[configVersionList.Count - 1];
            return item.steps[item.steps.Count - 1].ScriptVersion;
        }

        /// <summary>
        /// Uses the configured minimum when it is not blank. Otherwise 0.0.0, so any version passes
        /// the minimum check.
        /// </summary>
        public string MinimalSupportedVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(processSettings.minimalSupportedDbVersion))
                    return processSettings.minimalSupportedDbVersion;
                return "0.0.0";
            }
        }

        protected async Task StoreLastUgradeVersionAsync(string version)
        {
            try
            {
                log.InfoFormat("Storing last succesfull script executed {0} in database: {1}",version, dbFunctionProvider.DbConn.DbName);
                // Doubles single quotes so the version stays inside the SQL literal. For example,
                // 2'1 becomes 2''1.
                var escapedVersion = version?.Replace("'", "''");
                // A non-main database updates the entry matching myqmlog, and the main database
                // the one matching myqm. CreateProceduresAsync uses the same flag values.
                if (!IsMainDatabase)
                {
                    await dbFunctionProvider.ExecuteNonQueryAsync(string.Format("UPDATE [DataStore] SET data='{0}' where name like '%system.dbVersion.myqmlog%'", escapedVersion),true); 
                }
                else
                {
                    await dbFunctionProvider.ExecuteNonQueryAsync(string.Format("UPDATE [dbo].[DATASTORE] SET DATA = '{0}' WHERE NAME like '%system.dbVersion.myqm%'", escapedVersion),true);
                }
            }
            catch (UpgradeDbException ex)
            {
                log.Error("Error while storing last script executed:", ex);
                throw;
            }
        }

        /// <summary>
        /// Returns an empty string, with no events and no dbinfo record, when the step is not newer
        /// than dbVersion. Otherwise returns the step's version.
        /// </summary>
        protected async Task<string> RunUpgradeStepAsync(ConfigurationStep step, string dbVersion, IDbInfoTable dbInfoLog)
        {
            if (!string.IsNullOrEmpty(dbVersion) && !step.ScriptVersion.IsNewerVersionThan(dbVersion))
            {
                return string.Empty;
            }

            bool canRun = true;
            // If any backported version is already in dbinfo, the script and PHP parts are
            // skipped, but the step is still announced, recorded with result 0 and returned, so it
            // counts as done.
            foreach (var item in step.BackportedVersion)
            {
                if (await dbInfoLog.ScriptAlreadyRunAsync(item))
                {
                    canRun = false;
                    break;
                }
            }

            var start = DateTime.Now;
            UpgradeOperationNotifier.Invoke(null, new StepUpgradeNotificationEventArgs(step, ProcessNotificationType.Start, DateTime.Now));
            log.InfoFormat("Step " + step.ScriptVersion);
            // A null file name passes this check, because only the empty string is excluded here.
            if ((step.ScriptFilename != string.Empty) & canRun)
            {
                var scriptFileName = Path.Combine(SourcePath.SqlSourceFolder, step.ScriptFilename);
                await ExecuteScriptAsync(scriptFileName);
            }
            if (step.RunPHPUpgrade & canRun)
            {
                await createDbHelper.ExecutePhpScriptAsync(SourcePath.PhpCliPath, step.ScriptVersion);
            }

            var end = DateTime.Now;
            UpgradeOperationNotifier.Invoke(null, new StepUpgradeNotificationEventArgs(step, ProcessNotificationType.Finish, end));
            await dbInfoLog.RegisterStepAsync(step, start, end, 0, "");

            return step.ScriptVersion;
        }

        /// <summary>
        /// Runs P_GET_DB_VERSION with an OUTPUT variable and selects it as DB_VERSION. Returns null
        /// when no record comes back.
        /// </summary>
        protected async Task<string> GetCurrentDbVersionAsync()
        {
            TblSetup resultRecord = null;
            try
            {
                log.InfoFormat("Checking for {0} database version",dbFunctionProvider.DbConn.DbName);
                resultRecord = await dbFunctionProvider.ExecuteQueryAsync<TblSetup>($"DECLARE @result varchar(50) EXEC dbo.P_GET_DB_VERSION @version = @result OUTPUT select @result as DB_VERSION");
            }
            catch (Exception ex)
            {
                log.Error("Checking for " + dbFunctionProvider.DbConn.DbName + " database version fail", ex);
                throw;
            }
            return resultRecord?.DB_VERSION;
        }


        #region QueryFennoNoDb

        /// <summary>
        /// The inner query takes at most maxCount rows with ID above lastIdReceived, and the
        /// parameters are passed to QueryBuilder. The outer query orders the batch by
        /// CREATION_DATE, then ID. For example, after ID 100 with maxCount 50, it returns up to 50
        /// rows with IDs above 100.
        /// </summary>
        public IAsyncEnumerable<LogItem> GetLatestLogEntriesAfterAsync(int lastIdReceived, int maxCount, Dictionary<string, object> parameters = null, CancellationToken token = default)
        {
            try
            {
                var query = queryFennoNoDb.QueryBuilder(
                    $"SELECT TOP {maxCount} 0 as IsNew, * FROM [{dbFunctionProvider.DbConn.DbName}].[dbo].[TBLLOGRECORDS] WHERE ID > {lastIdReceived}",
                    parameters);

                // Trims the trailing semicolon so the built query can be used as the derived table
                // X. Rows are only read while the caller enumerates, and SQL errors are mapped at
                // that point.
                return TranslateSqlErrorsAsync(dbFunctionProvider.ExecuteListQueryAsync<LogItem>($"SELECT * from ({query.TrimEnd(';')}) X order by CREATION_DATE, ID;", false, parameters, token));
            }
            catch (SqlException sqlEx)
            {
                throw ParseError(sqlEx, dbFunctionProvider.DbConn.DbName);
            }
        }

        /// <summary>
        /// SqlExceptions raised while the caller enumerates are turned into
        /// FennonoDatabaseException through ParseError.
        /// </summary>
        private async IAsyncEnumerable<T> TranslateSqlErrorsAsync<T>(IAsyncEnumerable<T> source, [EnumeratorCancellation] CancellationToken token = default)
        {
            var enumerator = source.GetAsyncEnumerator(token);
            try
            {
                while (true)
                {
                    // C# does not allow yield return inside a try block that has a catch clause.
                    // The row is read inside the try and yielded after it.
                    T current;
                    try
                    {
                        if (!await enumerator.MoveNextAsync())
                            yield break;
                        current = enumerator.Current;
                    }
                    catch (SqlException sqlEx)
                    {
                        throw ParseError(sqlEx, dbFunctionProvider.DbConn.DbName);
                    }
                    yield return current;
                }
            }
            finally
            {
                // Disposes the source enumerator even when the caller stops early or an error is
                // thrown.
                await enumerator.DisposeAsync();
            }
        }

        /// <summary>
        /// Takes at most maxCount rows with ID below firstIdReceived. No outer ORDER BY is added
        /// here, unlike GetLatestLogEntriesAfterAsync.
        /// </summary>
        public IAsyncEnumerable<LogItem> GetLogEntriesBeforeAsync(int firstIdReceived, int maxCount, Dictionary<string, object> parameters = null, CancellationToken token = default)
        {
            try
            {
                var query = queryFennoNoDb.QueryBuilder(
                    $"SELECT TOP {maxCount} 0 as IsNew, * FROM [{dbFunctionProvider.DbConn.DbName}].[dbo].[TBLLOGRECORDS] WHERE ID < {firstIdReceived}",
                    parameters);

                return TranslateSqlErrorsAsync(dbFunctionProvider.ExecuteListQueryAsync<LogItem>(query, false, parameters, token));
            }
            catch (AggregateException ae) when ((ae.InnerException) is SqlException sqlEx)
            {
                throw ParseError(sqlEx, dbFunctionProvider.DbConn.DbName);
            }
        }

        /// <summary>
        /// Streams every TBLSUBSYSTEM row of the connected database, with IsNew set to 0.
        /// </summary>
        public IAsyncEnumerable<FennoNoSubsystem> GetSubsystems()
        {
            try
            {
                return TranslateSqlErrorsAsync(dbFunctionProvider.ExecuteListQueryAsync<FennoNoSubsystem>($"SELECT 0 as IsNew, * FROM [{dbFunctionProvider.DbConn.DbName}].[dbo].[TBLSUBSYSTEM];", false));
            }
            catch (SqlException sqlEx)
            {
                throw ParseError(sqlEx, dbFunctionProvider.DbConn.DbName);
            }
        }

        /// <summary>
        /// ex must be a SqlException, because the cast throws on any other type. Each listed number
        /// maps to its resource message and error type, and any other number maps to OtherSqlError.
        /// Only the 4060 case puts dbName into the message.
        /// </summary>
        public FennonoDatabaseException ParseError(Exception ex, string dbName)
        {
            switch (((SqlException)ex).Number)
            {
                case -1983577849:
                    return new FennonoDatabaseException(Properties.Resources.DbInstanceNotExist, FennonoDatabaseException.ErrorType.LocalDbInstanceDoesNotExist);
                case 11001:
                    return new FennonoDatabaseException(Properties.Resources.AddressNotResolved, FennonoDatabaseException.ErrorType.ServerAddressNotFound);
                case 18456:
                    return new FennonoDatabaseException(Properties.Resources.LoginFailed, FennonoDatabaseException.ErrorType.LoginFailed);
                case 4060:
                    return new FennonoDatabaseException(
                        string.Format(Properties.Resources.DbDoesNotExist, dbName),
                        FennonoDatabaseException.ErrorType.DatabaseNotFound);
                case 258:
                    return new FennonoDatabaseException(Properties.Resources.ServerConnectionTimedOut, FennonoDatabaseException.ErrorType.ConnectionTimeout);
                case 1225:
                    return new FennonoDatabaseException(Properties.Resources.ConnectionRefused, FennonoDatabaseException.ErrorType.ConnectionRefused);
                case 262:
                    return new FennonoDatabaseException(Properties.Resources.AccessDenied, FennonoDatabaseException.ErrorType.AccessDenied);
            }
            return new FennonoDatabaseException(Properties.Resources.OtherSqlError, FennonoDatabaseException.ErrorType.OtherSqlError);
        }

        #endregion

        public virtual Task ChangeAdminPasswordAsync(string password)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Copies the embedded procedure script to a temporary file, replaces %dbflag% and runs
        /// each batch. The temporary file is deleted in the finally block.
        /// </summary>
        protected override async Task CreateProceduresAsync()
        {
            string procedure = Path.GetTempFileName();

            try
            {
                log.InfoFormat("Creating Stored procedures.");
                var asm = Assembly.GetExecutingAssembly();
                string resourceName = "FennoNo.CSharp.Library.DbDriver.Database.StepsConfig.proceduresMsSqlMaster.sql";
                using (var sqlProcedureResource = asm.GetManifestResourceStream(resourceName))
                {
                    using (var file = new FileStream(procedure, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                    {
                        await sqlProcedureResource.CopyToAsync(file);
                    }
                }
                // The flag matches the DATASTORE name patterns used in
                // StoreLastUgradeVersionAsync.
                var dbflag = IsMainDatabase ? "myqm" : "myqmlog";
                var text = (await File.ReadAllTextAsync(procedure)).Replace("%dbflag%", dbflag);
                // Splits on GO and COMMIT line separators and drops empty pieces, then runs each
                // batch on its own in order.
                foreach (var subQuery in text.Split(new string[] { "\nGO", "GO\n\n", "GO\r\n", "\r\nCOMMIT;", "\r\nGO" }, StringSplitOptions.None).Where(x => !String.IsNullOrEmpty(x)))
                {
                    await dbFunctionProvider.ExecuteNonQueryAsync(subQuery);
                }

            }
            catch (Exception ex)
            {
                log.Error($"Creating Stored procedures fail!", ex);
                throw;
            }
            finally
            {
                if (File.Exists(procedure))
                    File.Delete(procedure);
            }
        }

        /// <summary>
        /// Reads SERVERPROPERTY('productversion') and converts its major number to a release year.
        /// </summary>
        public async Task<int> GetMsSqlServerReleaseYearAsync()
        {
            return ConvertVersionToReleaseYear((await dbFunctionProvider.ExecuteQueryAsync<SqlServerVersion>($"SELECT SERVERPROPERTY('productversion') as ProductVersion", false)).ProductVersion);
        }

        /// <summary>
        /// For example, 14.0.1000.169 has major 14 and gives 2017. A major of 15 gives 2019 and 13
        /// gives 2016. Any major above 15 gives 2022, and any below 13 throws
        /// UnsupporterMsSqlServerException.
        /// </summary>
        static int ConvertVersionToReleaseYear(string versionString)
        {
            var version = Version.Parse(versionString);

            switch (version.Major)
            {
                case 15:
                    return 2019;
                case 14:
                    return 2017;
                case 13:
                    return 2016;
                default:
                    if (version.Major < 13)
                        throw new UnsupporterMsSqlServerException();
                    return 2022;
            }
        }

        /// <summary>
        /// Runs only the after-upgrade commands, with the upgrade logger set up for the call and
        /// removed afterwards even if a command fails.
        /// </summary>
        public async Task RunPostUpgradeCommandsAsync()
        {
            Log.UpgradeLogger.Setup(SourcePath.LogPath);
            try
            {
                await createDbHelper.ExecuteCommandsAsync(processSettings.upgradeCommands?.afterUpgrade);
            }
            finally
            {
                Log.UpgradeLogger.UnSetup();
            }
        }

    }
}
