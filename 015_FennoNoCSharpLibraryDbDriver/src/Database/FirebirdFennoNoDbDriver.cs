/*
 * Creates, checks and upgrades a Firebird database, pages through its log records, and creates or
 * changes the SYSDBA password. Connection checks and queries go through the injected
 * IDatabaseProvider. Schema scripts and password changes run the isql command-line tool as a child
 * process, fed by temporary script and password files. Creation takes a master, standalone or log
 * path, chosen by IsMaster and IsMainDatabase. It builds the base schema from the early
 * configuration steps and installs stored procedures from an embedded resource. Unless a prebuilt
 * master file is copied, it then runs UpgradeDatabaseAsync, which runs each configured step newer
 * than the stored version, records it in a DB info table, and finally stores the last step's
 * version.
 */
using FirebirdSql.Data.FirebirdClient;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Database.DBInfoTable;
using FennoNo.CSharp.Library.DbDriver.Database.Steps;
using FennoNo.CSharp.Library.DbDriver.Database.StepsConfig;
using FennoNo.CSharp.Library.DbDriver.Database.Upgrade;
using FennoNo.CSharp.Library.DbDriver.Events;
using FennoNo.CSharp.Library.DbDriver.Exceptions;
using FennoNo.CSharp.Library.DbDriver.Log;
using FennoNo.CSharp.Library.DbDriver.Providers;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Sellerex;
using Sellerex.IO;
using Sellerex.Storage;

namespace FennoNo.CSharp.Library.DbDriver.Database
{
    public class FirebirdFennoNoDbDriver : FennoNoDbDriverProperties, IFennoNoDbDriver, ICredentialsSetter
    {
        protected static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(FirebirdFennoNoDbDriver));
        /// <summary>
        /// ChangePasswordAsync searches isql's error text for these digits. A non-zero exit whose
        /// stderr contains them still counts as success.
        /// </summary>
        private const int UniqueKeyErrorViolationCode= 23000;
        
        /// <summary>
        /// ChangePasswordSqlScript fills this template. The script creates a throwaway database at
        /// a temporary path and connects to it as SYSDBA with the current password. It then runs
        /// the CREATE USER or ALTER USER line and drops the database again, so isql has a
        /// connection in which to issue the user statement.
        /// </summary>
        private const string ChangePasswordDbTemplate = @"CREATE DATABASE '%DbPath%';
                            COMMIT;
                            CONNECT '%DbConnectionString%' USER 'SYSDBA' PASSWORD '%OldPassword%';
                            %PasswordLine%;
                            DROP DATABASE;
                            QUIT;";

        private string ISqlPath
        {
            get {
                // On Windows the isql.exe path is returned even if that file is missing. Elsewhere
                // isql-fb is used when isql.exe is absent; for example, on Linux with no isql.exe
                // the result is FirebirdBinPath/isql-fb.
                var isql = Path.Combine(SourcePath.FirebirdBinPath, "isql.exe");
                // Debian's firebird3.0-utils install isql as isql-fb
                return File.Exists(isql) || OperatingSystem.IsWindows() ? isql : Path.Combine(SourcePath.FirebirdBinPath, "isql-fb");
            }
        }

        /// <summary>
        /// srcPath may be null. It is stored as is, and ChangePasswordAsync then refuses to run,
        /// while any path that reads SourcePath members needs it set.
        /// </summary>
        public FirebirdFennoNoDbDriver(IDatabaseProvider provider, bool isMainDatabase, bool isMaster =false, UpgradeSourcePath srcPath=null)
        {
            dbFunctionProvider = provider;
            queryFennoNoDb= new QueryFennoNoDb();
            // {0} is a column and {1} a parameter name. The lower-cased column is matched as a
            // substring using Firebird's || concatenation, and PrepareParams lower-cases string
            // values, so the match ignores case.
            queryFennoNoDb.OrContains = " OR LOWER({0}) LIKE '%' || @{1} || '%'";
            createDbHelper =new CreateDbHelper(provider, srcPath);
            SourcePath = srcPath;
            IsMainDatabase = isMainDatabase;
            IsMaster = isMaster;
        }


        /// <summary>
        /// Checks the FennoNo database connection.Returns true if FennoNo database connection exist
        /// </summary>
        /// <returns></returns>
        public virtual async Task<bool> CheckFennoNoDatabaseConnectionAsync()
        {
            try
            {
                // Each path that gets a result writes it into the static
                // DriverFennoNoDbDriverFactory.ConnectionEstablished flag before returning it.
                bool connEstablish = await dbFunctionProvider.CheckDatabaseAsync();
                DriverFennoNoDbDriverFactory.ConnectionEstablished = connEstablish;
                return connEstablish;
            }
            catch (AggregateException ex) when (ex.InnerException is FbException fbEx)
            {
                // Recovery is tried only for an AggregateException wrapping an FbException. Any
                // other failure reaches the last handler and returns false with no retry.
                log.Warn(dbFunctionProvider.DbConn.DbName + " database connection check failed",fbEx);
                
                try
                {
                    // Only for this error code on a master driver is SYSDBA created first, using
                    // the configured password. For other codes, or for non-master drivers,
                    // creation and a recheck are still attempted.
                    if (fbEx.ErrorCode == 335544472 && IsMaster)
                    {
                        // If the DB exist we want to continue with Upgrading, With such scenario there should be at least 
                        // one available DB user (sysdba). This should be available, because we are during upgrade - try
                        // to create DB user that should already exist if credentials based on config file are correct. 
                        // Then retry connection to DB.
                        log.Info("Creating user SYSDBA");
                        await CreateAdminPasswordAsync().ConfigureAwait(false);
                    }

                    // If the database file already exists, CreateFennoNoDbAsync only rechecks the
                    // connection, so this mainly creates a missing file. Any failure in this block
                    // is logged and turned into false rather than thrown.
                    await CreateFennoNoDbAsync();
                    bool connEstablish = await dbFunctionProvider.CheckDatabaseAsync();
                    DriverFennoNoDbDriverFactory.ConnectionEstablished = connEstablish;
                    return connEstablish;

                }
                catch (Exception e)
                {
                    log.Warn(dbFunctionProvider.DbConn.DbName + " database connection check failed", e);
                    return false;
                }
            }
            catch (Exception ex)
            {
                log.Warn(dbFunctionProvider.DbConn.DbName + " database connection check failed", ex);
                return false;
            }
            
        }

        public async Task<bool> CheckFennoNoDatabaseServerConnectionAsync()
        {
            try
            {
                // Passing false checks the server connection rather than the database. Unlike the
                // database check, this method throws on failure.
                var connEstablish = await dbFunctionProvider.CheckDatabaseAsync(false).ConfigureAwait(false);
                DriverFennoNoDbDriverFactory.ConnectionEstablished = connEstablish;
                return connEstablish;

            }
            catch (AggregateException ex) when (ex.InnerException is SqlException sqlEx)
            {
                // An AggregateException wrapping a SqlException clears the flag and is rethrown as
                // a FennonoDatabaseException. Other exceptions propagate unchanged and leave the
                // flag as it was.
                log.Warn("FennoNo database connection check failed", sqlEx);
                DriverFennoNoDbDriverFactory.ConnectionEstablished = false;
                throw ParseError(sqlEx, dbFunctionProvider.DbConn.DbName);

            }
        }

      
      
        /// <summary>
        /// Creates the firebird fennono database
        /// </summary>
        /// <returns></returns>
        public async Task CreateFennoNoDbAsync()
        {
            // DbName is treated as a local file path here, and whether that file exists decides
            // between checking and creating.
            var dbExist = File.Exists(dbFunctionProvider.DbConn.DbName);
            
            log.InfoFormat("Creating Database {0}", dbFunctionProvider.DbConn.DbName);
           
            try
            {
                // For an existing file the connection is only checked. A failure is logged and
                // rethrown, and no creation is attempted.
                if(dbExist)
                    await dbFunctionProvider.CheckDatabaseAsync();
            }
            catch (Exception e)
            {
                log.Error("Error during upgrade proccess.",e);
                throw;
            }

            if (!dbExist)
            {
                log.Info("Database file doesn't exist.");
                try
                {
                    // A non-main database takes the log-database path, which copies a template
                    // file unless IsMaster is set. The main database runs the full schema
                    // creation.
                    if (!IsMainDatabase )
                    {
                        await CreateLogDatabaseAsync();
                    }
                    else
                    {
                       await CreateDatabaseAsync();
                    }
                }
                catch (Exception e)
                {
                    log.Error("Error during upgrade proccess.", e);
                    throw;
                }

            }
            else
            {
                log.Info("Database file already exists.");
            }

        }

        public async Task CreateDatabaseAsync()
        {
            // DbConn must be a FennonoDatabaseConnection. Otherwise the cast throws before any
            // notification is raised.
            var dbConnection = (FennonoDatabaseConnection)dbFunctionProvider.DbConn;
            log.InfoFormat("Creating Database {0}", dbConnection.DbName);
            UpgradeOperationNotifier.Invoke(null,
                      new CreateDbProcessNotificationEventArgs(ProcessNotificationType.Start, dbConnection));
            try
            {
                if (IsMaster)
                {
                    log.Info("Creating master database");
                    await CreateMasterDatabaseAsync();
                }
                else
                {
                    log.Info("Creating standalone database");
                    await CreateStandaloneDatabaseAsync();
                }
            }
            catch (Exception e)
            {
                log.Error("Database " + dbFunctionProvider.DbConn.DbName + " creation fail!", e);
                // The Fail notification is raised before rethrowing, so listeners see Start then
                // Fail, or Start then Finish, for each call that gets past the cast.
                UpgradeOperationNotifier.Invoke(null,
                    new CreateDbProcessNotificationEventArgs(ProcessNotificationType.Fail, dbConnection));
               
                throw;
            }

            log.InfoFormat("Creating Database {0} finish!", dbFunctionProvider.DbConn.DbName);
            UpgradeOperationNotifier.Invoke(null,
                       new CreateDbProcessNotificationEventArgs(ProcessNotificationType.Finish, dbConnection));
        }



        /// <summary>
        /// Gets the latest log entries after.
        /// </summary>
        /// <param name="id">The identifier of the last item id stored.</param>
        /// <param name="maxCount">The maximum number of items to retrieve.</param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public IAsyncEnumerable<LogItem> GetLatestLogEntriesAfterAsync(int id, int maxCount, Dictionary<string, object> parameters = null, CancellationToken token=default)
        {
            try
            {
                PrepareParams(parameters);

                // For example, id=100 and maxCount=50 give "SELECT first 50 0 as IsNew, rec.* FROM
                // TBLLOGRECORDS rec WHERE rec.ID > 100". QueryBuilder then extends it with filters
                // from the parameters. Every row gets IsNew = 0.
                string sql = queryFennoNoDb.QueryBuilder($"SELECT first {maxCount} 0 as IsNew, rec.* FROM TBLLOGRECORDS rec WHERE rec.ID > {id}" , parameters);

                // The built query's trailing semicolon is trimmed so it can sit inside an outer
                // SELECT that orders rows by CREATION_DATE, then ID. Errors raised only while the
                // returned sequence is enumerated happen after this try has exited.
                return dbFunctionProvider.ExecuteListQueryAsync<LogItem>("SELECT * from ("+ sql.TrimEnd(';')+") order by CREATION_DATE, ID;", false, parameters, token);

            }
            catch (Exception e)
            {
                log.Error($"Error getting Log entries since id: {id} count: {maxCount}", e);
                throw;
            }
        }

        /// <summary>
        /// Gets the log entries before.
        /// </summary>
        /// <param name="id">The identifier of the first item stored on memory.</param>
        /// <param name="maxCount">The maximum number of items to retrieve.</param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public IAsyncEnumerable<LogItem> GetLogEntriesBeforeAsync(int id, int maxCount, Dictionary<string, object> parameters = null, CancellationToken token=default)
        {
            try
            {
                PrepareParams(parameters);
                string sql = queryFennoNoDb.QueryBuilder($"SELECT first {maxCount} 0 as IsNew, rec.* FROM TBLLOGRECORDS rec WHERE rec.ID < {id}" , parameters);

                // Unlike the newer-entries query, this one gets no outer ORDER BY, so row order is
                // whatever the built SQL yields.
                return   dbFunctionProvider.ExecuteListQueryAsync<LogItem>(sql, false, parameters,token);
            }
            catch (Exception e)
            {
                log.Error($"Error getting {maxCount} Log entries with id lower than {id}", e);
                throw;
            }
        }

        public IAsyncEnumerable<FennoNoSubsystem> GetSubsystems()
        {
            try
            {
                // Subsystems come back sorted alphabetically by TITLE.
                var strSql = "SELECT * FROM TBLSUBSYSTEM ORDER BY TITLE ASC";

                return dbFunctionProvider.ExecuteListQueryAsync<FennoNoSubsystem>(strSql, false);
            }
            catch (Exception e)
            {
                log.Error("Error getting Subsystems:", e);
                throw;
            }

        }
      
        public FennonoDatabaseException ParseError(Exception ex, string dbName)
        {
           // Only the message is kept. dbName is unused, and the original exception is not
           // attached as an inner exception.
           return new FennonoDatabaseException(ex.Message);
        }

        public async Task CreateAdminPasswordAsync(string password=null)
        {
             // A null or empty argument falls back to the configured connection password, so
             // SYSDBA gets the same password the driver connects with.
             var pswd = string.IsNullOrEmpty(password)? dbFunctionProvider.DbConn.Password: password;

            // create=true emits CREATE USER. An error text containing UniqueKeyErrorViolationCode
            // is tolerated in ChangePasswordAsync.
            await ChangePasswordAsync(pswd, true).ConfigureAwait(false);

            log.Info("User sysdba created!");

        }
        public async Task<string> GetCurrentDbVersionAsync()
        {
            return await GetCurrentDbVersionAsync(dbFunctionProvider);
        }

        protected async Task<string> GetCurrentDbVersionAsync(IDatabaseProvider databaseProvider)
        {
            try
            {
                log.InfoFormat("Checking for {0} database version", databaseProvider.DbConn.DbName);
               
                string sql = "select db.DB_VERSION from p_get_db_version db ";
                // Main and master databases read the version through the p_get_db_version
                // procedure. Only a database that is neither main nor master reads the
                // 'system.dbVersion' row of datastore.
                if (!IsMainDatabase && !IsMaster)
                {
                    sql = "select data as DB_VERSION from datastore ds where ds.name = 'system.dbVersion'";
                }

                // Both queries alias the value to DB_VERSION so it maps onto TblSetup. A null row
                // gives a null version.
                var dbVersion = await databaseProvider.ExecuteQueryAsync<TblSetup>(sql);

                return dbVersion?.DB_VERSION;

            }
            catch (Exception e)
            {
                log.Error("Checking for " + databaseProvider.DbConn.DbName + " database version fail", e);
                throw;
            }
        }
        public async Task<DatabaseStatus> GetDbUpgradeStatusAsync()
        {
            var dbStatus = new DatabaseStatus();
           
            // This is null when no configuration versions exist.
            dbStatus.AvailableVersion = GetAvailableUpgradeVersion();

            dbStatus.MinimalSupportedVersion = MinimalSupportedVersion;
            dbStatus.CurrentVersion = await GetCurrentDbVersionAsync();
            dbStatus.LastScriptExecuted = await new FbDbInfoTable(dbFunctionProvider).GetLastScriptExecutedAsync();

            //First upgrade
            dbStatus.PreviousUpgradeFail = false;
            if (dbStatus.LastScriptExecuted != null)
            {
                // The DB version is stored only after all steps finish, while each step is logged
                // as it completes. For example, if the stored version is "2.1.0" and the last
                // logged script is "2.2.0" with a success result, an upgrade stopped midway, and
                // the flag becomes true. A logged Fail result also sets it.
                dbStatus.PreviousUpgradeFail = dbStatus.CurrentVersion != dbStatus.LastScriptExecuted.Version ||
                                               dbStatus.LastScriptExecuted.Result == (int)StepProcessResult.Fail;
            }

            dbStatus.NeedBeUpgraded = dbStatus.AvailableVersion.IsNewerVersionThan(dbStatus.CurrentVersion);

            return dbStatus;
        }

        /// <summary>
        /// Executes the SQL file script.
        /// </summary>
        /// <param name="sourceScriptFile">The source script file.</param>
        /// <param name="firebirdPath">The firebird directory path.</param>
        /// <param name="CreateDb">if set to <c>true</c> and database will be created if not exist</param>
        /// <exception cref="UpgradeDbException"></exception>
        protected async Task ExecuteBatchAsync(string sourceScriptFile,string firebirdPath, bool CreateDb=false)
        {
            var scriptFile = string.Empty;

            try
            {
                // PrepareScript returns the file isql actually runs. The finally block deletes
                // that file, not sourceScriptFile.
                scriptFile =createDbHelper.PrepareScript(sourceScriptFile);
                // Only database-creating scripts get credentials written into the file itself.
                // They run with just -i, with no connection arguments, so the script must carry
                // its own connect or create statements.
                if (CreateDb)
                    CreateCredentials(scriptFile, IsMaster);

                log.InfoFormat("Executing SQL script : {0}", scriptFile);
                var strParams = "-i \"" + scriptFile + "\"";

                using (var passwordFile = new TemporarySensitiveFile())
                {
                    // The password goes to isql through a temporary sensitive file passed with -f
                    // rather than on the command line. The file is written even when CreateDb
                    // leaves it unused.
                    passwordFile.Write(Encoding.UTF8.GetBytes(dbFunctionProvider.DbConn.Password));
                    passwordFile.Flush(flushToDisk: true);

                    // For example, Address "localhost", Port 3050 and DbName "/data/a.fdb" give:
                    // localhost/3050:"/data/a.fdb" -user "SYSDBA" -f "<tmp>" -i "<script>".
                    if (!CreateDb)
                    {
                        //Credentials arguments
                        strParams =
                            $"{dbFunctionProvider.DbConn.Address}/{dbFunctionProvider.DbConn.Port}:\"{dbFunctionProvider.DbConn.DbName}\" " +
                            $"-user \"{dbFunctionProvider.DbConn.Username}\" " +
                            $"-f \"{passwordFile.Name}\" " +
                            strParams;
                    }

                    var processResult =await ProcessRunner.RunAsync(ISqlPath, strParams);

                    // A non-zero exit becomes an UpgradeDbException carrying the exit code, stdout
                    // and stderr. The catch below logs it against the source path and rethrows.
                    if (processResult.ExitCode != 0)
                    {
                        throw new UpgradeDbException(String.Format("Script {0} execution fail: {1}",
                            scriptFile, $"Exit code {processResult.ExitCode}:{processResult.Output}:{processResult.Error}"));
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("SQL script " + sourceScriptFile + " fail.", ex);
                throw;
            }
            finally
            {
                if (File.Exists(scriptFile))
                    File.Delete(scriptFile);
            }
        }

        protected string GetAvailableUpgradeVersion()
        {
            var listConfigVersion = processSettings.configurationVersion;
            if (listConfigVersion.Count == 0)
                return null;
            // The configuration lists are taken to be in ascending order, and the last
            // configuration version must have at least one step. For example, versions [1.x:
            // 1.0.0, 1.0.1] and [2.x: 2.0.0, 2.0.1] give "2.0.1".
            var lastConfig= listConfigVersion[listConfigVersion.Count-1];
            return lastConfig.steps[lastConfig.steps.Count-1].ScriptVersion;
        }

        public string MinimalSupportedVersion
        {
            get
            {
                // A blank setting falls back to "0.0.0".
                return !string.IsNullOrWhiteSpace(processSettings.minimalSupportedDbVersion)
                    ? processSettings.minimalSupportedDbVersion : "0.0.0";
            }
        }
       
        protected async Task StoreLastUgradeVersionAsync(string version, bool IsMaster = false)
        {
            try
            {
                log.InfoFormat("Storing last succesfull script executed {0} in database: {1}", version, dbFunctionProvider.DbConn.DbName);
                // The version is escaped before it is placed inline in the SQL text.
                var escapedVersion = QueryFennoNoDb.EscapeString(version);
                // The IsMaster parameter shadows the property. Non-main databases keep their
                // version in a DataStore row, and a master log uses the "system.dbVersion.myqmlog"
                // name that CreateProceduresAsync also substitutes.
                if (!IsMainDatabase)
                {
                    var dbflag = IsMaster ? "system.dbVersion.myqmlog" : "system.dbVersion";
                    await dbFunctionProvider.ExecuteNonQueryAsync(
                        $"UPDATE DataStore ds SET ds.data='{escapedVersion}' where ds.name = '{dbflag}'");

                    return;
                }

                // The main database normally stores its version through p_set_db_version. A master
                // instead writes DataStore row 'system.dbVersion.myqm'.
                string sql = $"execute procedure p_set_db_version '{escapedVersion}'";
                if (IsMaster)
                    sql = $"UPDATE DataStore ds SET ds.data='{escapedVersion}' where ds.name = 'system.dbVersion.myqm'";

                await dbFunctionProvider.ExecuteNonQueryAsync(sql);
            }
            catch (Exception ex)
            {
                log.Error("Error while storing last script executed:", ex);
                throw;
            }
        }
       

        /// <summary>
        /// Upgrades the currently selected DB password.
        /// </summary>
        /// <param name="password">The new password.</param>
        /// <param name="create">if set to <c>true</c> create Admin user before change the password. An already
        /// existing user is not reported as an error</param>
        /// <returns></returns>
        /// <exception cref="FennonoDatabaseException"></exception>
        private async Task ChangePasswordAsync(string password, bool create)
        {
            // Both isql and the script folders depend on SourcePath, so the method fails before
            // creating any temporary file.
            if (SourcePath == null)
            {
                log.Error("isql.exe can't run because SourPath property is null.");
                throw new FennonoDatabaseException("isql.exe can't run because SourPath property is null.");
            }

            log.Info("Updating SYSDBA user password.");

            using (var temporaryDbFile = new TemporaryFile())
            {
                // The configured connection password is the old password used to CONNECT. The
                // argument becomes the new SYSDBA password.
                var sqlScript = ChangePasswordSqlScript(dbFunctionProvider.DbConn.Password, password, create,
                    temporaryDbFile.FullName);

                using (var passwordFile = new TemporarySensitiveFile())
                {
                    // The whole script, including both passwords, is written to a sensitive
                    // temporary file and run with -i. -q keeps isql quiet.
                    passwordFile.Write(Encoding.UTF8.GetBytes(sqlScript));
                    passwordFile.Flush(flushToDisk: true);

                    var strParams = "-q -i \"" + passwordFile.Name + "\"";

                    var processResult =
                        await ProcessRunner.RunAsync(ISqlPath, strParams).ConfigureAwait(false);

                    // The tolerance applies to both CREATE and ALTER. For example, a non-zero exit
                    // whose stderr mentions 23000 is ignored, while any other non-zero exit throws
                    // with the exit code, stderr and stdout.
                    if (processResult.ExitCode != 0 &&
                        !processResult.Error.Contains(UniqueKeyErrorViolationCode.ToString()))
                    {
                        throw new FennonoDatabaseException(  $"{processResult.ExitCode}:{processResult.Error}:{processResult.Output}");
                    }
                }
            }
        }

        protected async Task CreateLogDatabaseAsync()
        {
            var dbConnection = (FennonoDatabaseConnection)dbFunctionProvider.DbConn;
            try
            {
                log.InfoFormat("Creating Database {0}", dbConnection.DbName);

                UpgradeOperationNotifier.Invoke(null,
                    new CreateDbProcessNotificationEventArgs(ProcessNotificationType.Start, dbConnection));

                // A master log database goes through full master creation. Otherwise the template
                // file is copied and then upgraded without the minimal-version check, since a
                // fresh copy may be older than the minimum.
                if (IsMaster)
                    await CreateMasterDatabaseAsync();
                else
                {
                    await CreateStandaloneLogDatabase();
                    await UpgradeDatabaseAsync(false);
                }
              
                log.InfoFormat("Creating Database {0} finish!", dbConnection.DbName);

                UpgradeOperationNotifier.Invoke(null,
                  new CreateDbProcessNotificationEventArgs(ProcessNotificationType.Finish, dbConnection));
            }
            catch (Exception e)
            {
                log.Error("Creating Database " + dbConnection.DbName + " fail!:", e);
                UpgradeOperationNotifier.Invoke(null,
                    new CreateDbProcessNotificationEventArgs(ProcessNotificationType.Fail, dbConnection));
                    
                throw;
            }
        }

      

        private void PrepareParams(Dictionary<string, object> parameters)
        {
            if (parameters == null)
                return;
            // The keys are copied first because setting a value through the indexer while
            // enumerating Keys would make the enumerator throw InvalidOperationException.
            var keys = new List<string>(parameters.Keys);
            foreach (var key in keys)
            {
                // String values are lower-cased in the caller's own dictionary, and null or
                // non-string values are left alone. For example, {"q":"ABC","n":5} becomes
                // {"q":"abc","n":5}.
                if (parameters[key]?.GetType() == typeof(string))
                {
                    parameters[key] = parameters[key].ToString().ToLowerInvariant();
                }
            }
        }

        /// <summary>
        /// Replace credential for  isql.
        /// </summary>
        /// <param name="scriptFile"></param>
        /// <param name="IsMaster"></param>
        private void CreateCredentials(string scriptFile,bool IsMaster=false)
        {
            var sqlFileContent = File.ReadAllText(scriptFile);
            // Master scripts use $(dbName), $(user) and $(pwd) placeholders, and others use
            // $TARGET_DATABASE$, $USERNAME$ and $PASSWORD$. The prepared copy is rewritten in
            // place, and ExecuteBatchAsync deletes it afterwards.
            if (IsMaster)
            {
                sqlFileContent = sqlFileContent.Replace("$(dbName)", dbFunctionProvider.DbConn.DbName);
                sqlFileContent = sqlFileContent.Replace("$(user)", dbFunctionProvider.DbConn.Username);
                sqlFileContent = sqlFileContent.Replace("$(pwd)", dbFunctionProvider.DbConn.Password);
            }
            else
            {
                sqlFileContent = sqlFileContent.Replace("$TARGET_DATABASE$", dbFunctionProvider.DbConn.DbName);
                sqlFileContent = sqlFileContent.Replace("$USERNAME$", dbFunctionProvider.DbConn.Username);
                sqlFileContent = sqlFileContent.Replace("$PASSWORD$", dbFunctionProvider.DbConn.Password);
            }
            File.WriteAllText(scriptFile, sqlFileContent);
        }

        private async Task RunStepAsync(ConfigurationStep step)
        {
            if (!string.IsNullOrEmpty(step.ScriptFilename))
            {
              var pathScript = Path.Combine(SourcePath.SqlSourceFolder, step.ScriptFilename);

                // Only the first schema step creates the database: "1.0.0" for non-master and
                // "0.0.0" for master. For example, a master step "1.0.0" runs against the existing
                // database with connection arguments.
                var createDb = (!IsMaster && step.ScriptVersion == "1.0.0") || (IsMaster && step.ScriptVersion == "0.0.0");
                await ExecuteBatchAsync(pathScript, SourcePath.FirebirdBinPath,createDb);
              
            }
            // When flagged, the PHP upgrade runs after the SQL script, or on its own if the step
            // has no script.
            if (step.RunPHPUpgrade)
                await createDbHelper.ExecutePhpScriptAsync(SourcePath.PhpCliPath, step.ScriptVersion);
        }

        private async Task CreateMasterDatabaseAsync()
        {

            var dataBaseFile = dbFunctionProvider.DbConn.DbName;

            // A file with the database's name next to StepsSchema is copied over DbName,
            // overwriting it, and then creation stops. No procedures, steps or upgrade run in that
            // case.
            var filePath = Path.Combine(Path.GetDirectoryName(SourcePath.StepsSchema),
                Path.GetFileName(dataBaseFile));

            if (File.Exists(filePath))
            {
                await Utils.CopyFileAsync(filePath, dataBaseFile, true);
                return;
            }
            var options = processSettings.configurationVersion;
            // This step is built in code rather than taken from the configuration. Its "0.0.0"
            // version makes RunStepAsync run it as the database-creating script with credentials
            // substituted.
            var configurationStep= new ConfigurationStep();
            configurationStep.ScriptVersion="0.0.0";
            configurationStep.RunPHPUpgrade = false;
            configurationStep.ScriptFilename= "init-create-database.sql";


            try
            {
                log.Info("Running "+ configurationStep.ScriptVersion+" step.");

                await RunStepAsync(configurationStep);
                await CreateMasterTablesAsync(options);

                // false skips the minimal-version check for the newly built database.
                await UpgradeDatabaseAsync(false);

            }
            catch (Exception ex)
            {
                log.Error("Error during creating database for master", ex);
                throw;
            }
        }


        private async Task CreateStandaloneTablesAsync(List<ConfigurationVersion> versions)
        {
            foreach (var op in versions)
            {
                List<ConfigurationStep> steps = op.steps;

                int indexStep = 0;

                // Within each configuration version, leading steps run while they are "1.0.0" or
                // "1.0.1", stopping at the first other step. For example, [1.0.0, 1.0.1, 1.1.0]
                // runs the first two.
                while (indexStep < steps.Count && (steps[indexStep].ScriptVersion == "1.0.0" ||
                                                       steps[indexStep].ScriptVersion == "1.0.1"))
                {
                    log.InfoFormat("Running step {0}", steps[indexStep].ScriptVersion);
                    await RunStepAsync(steps[indexStep]);
                    indexStep++;
                }

                //we go to second version, the database base has been created
                if (indexStep >= 2)
                {
                   await CreateProceduresAsync();
                   
                    return;
                }

            }
        }

        private async Task CreateMasterTablesAsync(List<ConfigurationVersion> versions)
        {
            foreach (var op in versions)
            {
                List<ConfigurationStep> steps = op.steps;
                // In every configuration version, leading steps run while their version starts
                // with "0." or equals "1.0.0". For example, [0.1.0, 1.0.0, 1.1.0] runs the first
                // two, and procedures are created once after all versions.
                for (int i = 0; i < steps.Count && (steps[i].ScriptVersion.StartsWith("0.") || steps[i].ScriptVersion == "1.0.0"); i++)
                {
                    log.InfoFormat("Running step {0}", steps[i].ScriptVersion);
                    await RunStepAsync(steps[i]);
                }
            }

            await CreateProceduresAsync();
        }

        protected async Task<string> RunUpgradeStepAsync(ConfigurationStep step,string dbVersion, IDbInfoTable dbInfoLog)
        {
            // Steps not newer than dbVersion return an empty string. The caller keeps only the
            // last step's return value.
            if (!step.ScriptVersion.IsNewerVersionThan(dbVersion)) return string.Empty;

            var RunUpgradeScript = true;
            // If any backported version of this step is already logged as run, its script and PHP
            // upgrade are skipped. The step is still notified, logged as successful and returned,
            // so the stored version still advances.
            foreach (var backportedVersion in step.BackportedVersion)
            {
                if (await dbInfoLog.ScriptAlreadyRunAsync(backportedVersion))
                {
                    RunUpgradeScript = false;
                    break;
                }
            }
            var start = DateTime.Now;

            UpgradeOperationNotifier.Invoke(null,
                new StepUpgradeNotificationEventArgs(step, ProcessNotificationType.Start, DateTime.Now));
            log.InfoFormat("Step "+ step.ScriptVersion);
			
            if (step.ScriptFilename != string.Empty & RunUpgradeScript)
            {
                var scriptAbsolutePath = Path.Combine(SourcePath.SqlSourceFolder,step.ScriptFilename);
                await ExecuteBatchAsync(scriptAbsolutePath, SourcePath.FirebirdBinPath);
            }
            if (step.RunPHPUpgrade & RunUpgradeScript)
                await createDbHelper.ExecutePhpScriptAsync(SourcePath.PhpCliPath, step.ScriptVersion);

            var finish = DateTime.Now;
            UpgradeOperationNotifier.Invoke(null,
                new StepUpgradeNotificationEventArgs(step, ProcessNotificationType.Finish, finish));
            // Successful or skipped steps are logged with result 0 and no message.
            // UpgradeDatabaseAsync logs failures with result 1.
            await dbInfoLog.RegisterStepAsync(step, start, finish, 0, "");
            return step.ScriptVersion;
        }

        private async Task CreateStandaloneLogDatabase()
        {
            var template = Path.Combine(SourcePath.SqlSourceFolder, "myqlog.fdb");
            // The target always has the fixed name myqlog.fdb in DatabaseFolder, whatever
            // DbConn.DbName is. Because overwrite is false, an existing target file is not
            // replaced.
            var target = Path.Combine(SourcePath.DatabaseFolder, "myqlog.fdb");

            await Utils.CopyFileAsync(template, target, false);
		}

        private async Task CreateStandaloneDatabaseAsync()
        {
            var versions =processSettings.configurationVersion;
            try
            {
                // UpgradeDatabaseAsync then applies every configured step newer than the version
                // the base schema left stored.
                await CreateStandaloneTablesAsync(versions);
                await UpgradeDatabaseAsync(false);
            }
            catch (Exception ex)
            {
                log.Error("Error creating standalone database:", ex);
                throw;
            }
        }

        protected override async Task CreateProceduresAsync()
        {
            // GetTempFileName creates an empty file, so OpenOrCreate below writes the resource
            // into a fresh file. The finally block removes it.
            var tempSqlFile = Path.GetTempFileName();

            try
            {
                log.InfoFormat("Creating Stored procedures.");
                var assembly = Assembly.GetExecutingAssembly();
                //default procedures
              string stream = "FennoNo.CSharp.Library.DbDriver.Database.StepsConfig.procedures.sql";

		        // Masters install a separate procedure set from the embedded resources.
		        if (IsMaster )
                  stream = "FennoNo.CSharp.Library.DbDriver.Database.StepsConfig.proceduresFbMaster.sql";

                using (var sqlProcedureResource = assembly.GetManifestResourceStream(stream))
                {
                    using (var file = new FileStream(tempSqlFile, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                    {
                        await sqlProcedureResource.CopyToAsync(file);
                    }
                }

                if (IsMaster)
                {
                    // The %dbflag% placeholder becomes "myqm" for the main database and "myqmlog"
                    // otherwise. These are the suffixes of the DataStore version rows that
                    // StoreLastUgradeVersionAsync writes for masters.
                    var dbflag= IsMainDatabase? "myqm" : "myqmlog";
                    var myqfbProcedure=  (await File.ReadAllTextAsync(tempSqlFile)).Replace("%dbflag%", dbflag);
                    await File.WriteAllTextAsync(tempSqlFile, myqfbProcedure);
                }

                // This runs through isql with connection arguments, so the database must already
                // exist.
                await ExecuteBatchAsync(tempSqlFile,SourcePath.FirebirdBinPath);
            }
            catch (Exception e)
            {
                log.Error("Creating Stored procedures fail!", e);
                throw;
            }
            finally
            {
                if (File.Exists(tempSqlFile))
                {
                    File.Delete(tempSqlFile);
                }
            }
        }


        public  Task RunUpgradeDatabaseAsync(bool checkAfterCreation=true)
        {
            // Public callers get the minimal-supported-version check by default. Creation paths
            // call UpgradeDatabaseAsync(false) directly.
            return UpgradeDatabaseAsync(checkAfterCreation);
        }

        
        protected async Task UpgradeDatabaseAsync(bool checkAfterCreation)
        {
            var dbName = dbFunctionProvider.DbConn.DbName;

            // UpgradeLogger is set up here and torn down in the outer finally, so every exit path
            // undoes the setup.
            UpgradeLogger.Setup(SourcePath.LogPath);
            try
            {
            UpgradeOperationNotifier.Invoke(null,
                new UpgradeProcessNotificationEventArgs(ProcessNotificationType.Start, DateTime.Now, dbName, IsMainDatabase));

            UpgradeLogger.Log.Info("Upgrading database " + dbName);
            IDbInfoTable dbInfoLog;
            DatabaseStatus dbStatus;
            try
            {
                // The DB info table is prepared before the status is read, because
                // GetDbUpgradeStatusAsync reads the last executed script from it.
                dbInfoLog = await createDbHelper.PrepareDBInfoAsync(IsMaster);
                dbStatus = await GetDbUpgradeStatusAsync();
                
            }
            catch (Exception ex)
            {
                UpgradeLogger.Log.Error(
                    "Error creating/upgrading DbInfo table during upgrade " + dbName + " database:", ex);
                throw;
            }

            // A recorded failed upgrade blocks any further upgrade until it is cleared.
            if (dbStatus.PreviousUpgradeFail)
            {
                throw new UpgradeDbException("Database previous upgrade fail!");
            }

            if (!dbStatus.NeedBeUpgraded)
            {
                // Having nothing to upgrade is also thrown as an UpgradeDbException, so the
                // creation paths that call this method fail when every configured step is already
                // applied.
                throw new UpgradeDbException("No upgrade needed!");
            }

            if (checkAfterCreation && !dbStatus.CurrentVersion.IsNewerOrEqualVersionThan(MinimalSupportedVersion))
                throw new UpgradeDbException("Database can not be upgraded. The minimal supported version to upgrade from is " + MinimalSupportedVersion + ".");

            // This single start time is also used when logging a failed step, so the logged
            // duration of a failed step spans the whole upgrade.
            var start = DateTime.Now;
            
            UpgradeLogger.Log.InfoFormat("Executing commands before upgrade process start ");
            // With no upgradeCommands configured, the ?. operator passes null to
            // ExecuteCommandsAsync.
            await createDbHelper.ExecuteCommandsAsync(processSettings.upgradeCommands?.beforeUpgrade);

            UpgradeLogger.Log.InfoFormat("Upgrading database {0}", dbName);
            var listConfigVersion = processSettings.configurationVersion;
           
            var dbVersion = dbStatus.CurrentVersion;
            // A database with no stored version is treated as "0.0.0". For example, with current
            // version "2.0.0" and steps 1.0.0, 2.0.0 and 2.1.0, only 2.1.0 runs.
            dbVersion = dbVersion == null ? "0.0.0":dbVersion;

            var lastSuccesfullStep = string.Empty;
            foreach (var op in listConfigVersion)
            {
                UpgradeLogger.Log.InfoFormat("Version " + op.FennonoVersion);
                foreach (var step in op.steps)
                {
                    try
                    {
                        // The variable is overwritten for every step, so it ends up holding the
                        // final configured step's version if that step ran, and empty otherwise.
                        lastSuccesfullStep = await RunUpgradeStepAsync(step, dbVersion, dbInfoLog);
                    }
                    catch (Exception e)
                    {
                        UpgradeLogger.Log.Error(
                            $"Error while upgrading database {dbName}, script: {step.ScriptVersion} execution fail.", e);

                        // A failed step is logged with result 1 and its message. Step Fail and
                        // process Fail notifications follow, and the rethrow skips the remaining
                        // steps, the version store and the after-upgrade commands.
                        await dbInfoLog.RegisterStepAsync(step, start, DateTime.Now, 1, e.Message);

                        UpgradeOperationNotifier.Invoke(null,
                          new StepUpgradeNotificationEventArgs(step, ProcessNotificationType.Fail, DateTime.Now));
                        UpgradeOperationNotifier.Invoke(null,
                            new UpgradeProcessNotificationEventArgs(ProcessNotificationType.Fail, DateTime.Now, dbName, IsMainDatabase));
                        throw;
                    }

                }
            }

            // The version is stored only after all steps succeed. This is what
            // GetDbUpgradeStatusAsync compares against the last logged script.
            if (lastSuccesfullStep != string.Empty)
            {
                await StoreLastUgradeVersionAsync(lastSuccesfullStep, IsMaster);
                UpgradeLogger.Log.InfoFormat("Upgrading database {0} finished!", dbFunctionProvider.DbConn.DbName);
            }
              
            
            try
            {
                UpgradeLogger.Log.InfoFormat("Executing commands after upgrade process finished");
                // If the after-upgrade commands fail, the stored version has already advanced, yet
                // a process Fail notification is raised.
                await createDbHelper.ExecuteCommandsAsync(processSettings.upgradeCommands?.afterUpgrade);
                         
                UpgradeOperationNotifier.Invoke(null,
                    new UpgradeProcessNotificationEventArgs(ProcessNotificationType.Finish, DateTime.Now, dbName, IsMainDatabase));
            }
            catch (Exception)
            {
                UpgradeOperationNotifier.Invoke(null,
                    new UpgradeProcessNotificationEventArgs(ProcessNotificationType.Fail, DateTime.Now, dbName, IsMainDatabase));
                throw;
            }
            }
            finally
            {
                UpgradeLogger.UnSetup();
            }
        }

        void ICredentialsSetter.ChangeAdminPassword(string password)
        {
            // Blocks until the password change finishes. Failures reach the caller wrapped in an
            // AggregateException.
            ChangePasswordAsync(password, false).Wait();
            log.Info("Password updated!");
        }

        public virtual async Task ChangeAdminPasswordAsync(string password)
        {
            await ChangePasswordAsync(password, false).ConfigureAwait(false);
            log.Info("Password updated!.");
        }
        
        public async Task DeleteDbSourceCodeAsync()
        {
            try
            {
                log.Info("Deleting source code from views/procedure/triggers");

                // The clearing updates run only when the count returned is above zero.
                var res = await dbFunctionProvider.ExecuteQueryAsync<SourceCodeCount>("select count(RDB$PROCEDURE_SOURCE) from RDB$PROCEDURES where RDB$PROCEDURE_SOURCE is not null");
                if (res.Count > 0)
                {

                    // Only non-system objects are touched, meaning RDB$SYSTEM_FLAG is null or 0.
                    // Views are picked out by having compiled BLR, and procedures, triggers and
                    // views are cleared with three separate statements.
                    await dbFunctionProvider.ExecuteNonQueryAsync(
                        "update RDB$PROCEDURES set RDB$PROCEDURE_SOURCE = null where RDB$SYSTEM_FLAG is null or RDB$SYSTEM_FLAG = 0;"
                       );
                    await dbFunctionProvider.ExecuteNonQueryAsync(
                        "update RDB$TRIGGERS set RDB$TRIGGER_SOURCE = null where RDB$SYSTEM_FLAG is null or RDB$SYSTEM_FLAG = 0; "
                        );
                    await dbFunctionProvider.ExecuteNonQueryAsync(
                        "update RDB$RELATIONS set RDB$VIEW_SOURCE = null where(RDB$SYSTEM_FLAG is null or RDB$SYSTEM_FLAG = 0) and RDB$VIEW_BLR is not null; "
                        );
                }
            }
            catch (Exception e)
            {
                log.Warn("Could not delete the views/procedure/triggers source code", e);
                throw;
            }
        }
        public async Task RunPostUpgradeCommandsAsync()
        {
            // Only the after-upgrade commands run here, with no upgrade status checks and no
            // notifications.
            UpgradeLogger.Setup(SourcePath.LogPath);
            try
            {
                UpgradeLogger.Log.InfoFormat("Executing commands after upgrade process finished");
                await createDbHelper.ExecuteCommandsAsync(processSettings.upgradeCommands?.afterUpgrade);
            }
            finally
            {
                UpgradeLogger.UnSetup();
            }
        }

        /// <summary>
        /// Builds the isql script that creates the SYSDBA user or changes its password.
        /// </summary>
        private string ChangePasswordSqlScript(string oldPassword, string newPassword, bool create, string temporaryDb)
        {
            // The new password is escaped and placed inside single quotes in either CREATE USER or
            // ALTER USER.
            var createUserPasswordLine = create
                ? "CREATE USER SYSDBA PASSWORD '" + QueryFennoNoDb.EscapeString(newPassword) + "'"
                : "ALTER USER SYSDBA SET PASSWORD '" + QueryFennoNoDb.EscapeString(newPassword) + "'";

            // For example, port 3050 and temporary path /tmp/x.tmp give localhost/3050:/tmp/x.tmp.
            // The same path also fills %DbPath% in CREATE DATABASE.
            string connectionString =
                $"localhost/{dbFunctionProvider.DbConn.Port}:{temporaryDb}";

            return ChangePasswordDbTemplate
                .Replace("%DbPath%", temporaryDb)
                .Replace("%DbConnectionString%", connectionString)
                .Replace("%PasswordLine%", createUserPasswordLine)
                // isql's CONNECT takes the password as written between its quotes, so one holding a
                // single quote goes between double quotes.
                .Replace("'%OldPassword%'", oldPassword?.Contains('\'') == true ? "\"" + oldPassword + "\"" : "'" + oldPassword + "'");
        }
        private enum GsecExitCodes
        {
            /// <summary>
            /// Using current credentials host is available to make connection, but there is no such user defined.
            /// </summary>
            AuthenticationFailed = 15,
            UserAllreadyRegistered = 19,
        }

        /// <summary>
        /// Row shape for the count query in DeleteDbSourceCodeAsync. Only Count &gt; 0 is checked.
        /// </summary>
        private class SourceCodeCount
        {
            public int Count { get; set; }
        }
    }
}
