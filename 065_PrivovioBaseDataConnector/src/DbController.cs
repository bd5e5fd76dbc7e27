/*
 * Prepares a SQL Server database for the application and then hands out connections, connection
 * strings and provider objects for it. The constructor reads settings from an XML config, makes
 * sure the SQL Server service runs and checks the master database. It then repairs the catalog as
 * needed, either by reattaching its .mdf or by dropping it, running a GO-separated script and
 * restoring a .bak. If the catalog stays unreachable it throws, so a constructed instance has
 * passed a connection test. Catalog name, data folder and master connection string are static, so
 * the last constructed instance sets them for all.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Xml;
using Privovio.Base.Configuration;
using log4net;

namespace Privovio.Base.DataConnector
{
  public class DbController : IDbController
    {
        /// <summary>
        /// Data folder holding the .mdf file and the SavedDatabaseFiles subfolder. It is static and
        /// empty until a constructor sets it, and CheckDbFiles returns false while it is empty.
        /// </summary>
        private static string DATABASE_LOCATION = string.Empty;

        private static readonly ILog log = LogManager.GetLogger(typeof(DbController));
        /// <summary>
        /// Subfolder of the data folder that holds &lt;catalog&gt;.bak. BackupDatabase writes there
        /// and RestoreDatabase looks there first.
        /// </summary>
        private const string STORED_BACKUP_FOLDER = "SavedDatabaseFiles";

        /// <summary>
        /// Set from the config's provider key each time CreateConnection runs. The Create* provider
        /// methods use it, and Dispose clears it.
        /// </summary>
        private DbProviderFactory providerFactory;
        /// <summary>
        /// Catalog name from initial_catalog. It is static, so BackupDatabase and
        /// GetDataBaseFileName see the value stored by the last constructed instance.
        /// </summary>
        private static string dbName;
        /// <summary>
        /// Created on the first GetConnection call and then returned on every later call.
        /// </summary>
        private DbConnection connection;
        /// <summary>
        /// Connection string for the master catalog, saved by the constructor so the static
        /// BackupDatabase can open its own connection.
        /// </summary>
        private static string masterConnectionString = "";
        private string connectionString = "";
        private  Dictionary<string, string> properties = null;

       

        public DbController()
        {
            log.InfoFormat("Create DB controller");
            // The config must define initial_catalog, data_source and the keys CreateConnection
            // reads. A missing key raises KeyNotFoundException from the dictionary indexer.
            properties = LoadConfig(GetConfigName());
            dbName = properties["initial_catalog"];
            log.InfoFormat("DB name = {0}", dbName);

            bool sqlServiceState = false;

            // An explicit service_name wins; otherwise the service name is derived from the
            // instance part of data_source.
            if (properties.ContainsKey("service_name"))
                sqlServiceState = CheckSqlServiceState(properties["data_source"], properties["service_name"]);
            else
                sqlServiceState = CheckSqlServiceState(properties["data_source"]);

            if (!sqlServiceState)
            {
                log.InfoFormat("Service is not started. The custom exception is raised."); //Output service start error to log file.
                throw new Exception("MS SQL server is not started");
            }

            // With service_name set to, say, MSSQL$X, the files live in DataDirectory\MSSQL$X;
            // without it they live directly in DataDirectory. This must be set before
            // CheckDbFiles, which returns false on an empty location.
            DATABASE_LOCATION = properties.ContainsKey("service_name") ? Path.Combine(Configuration.Configuration.DataDirectory, properties["service_name"]) : Configuration.Configuration.DataDirectory;

            // Only checks that <location>\<dbName>.mdf exists. A read-only file is made writable
            // and still counts as present.
            bool dbFilesCorrect = CheckDbFiles(dbName);
            SqlConnection masterConnection = CreateConnection(properties, "master");
            masterConnectionString = masterConnection.ConnectionString;

            // Three attempts a second apart. A master database that stays unreachable ends
            // construction here, before any repair is tried.
            bool masterDBCheckingreult = CheckDBConnection(masterConnection, 3, 1000);

            if (!masterDBCheckingreult)
            {
                log.Error("The master database is not accessible. The custom exception is raised.");
                throw new Exception("Cannot connect to the master DB");
            }

            // Captured before any repair, so the branches below see whether the catalog was
            // registered when construction began.
            bool dbIsAttached = IsDbAttached(masterConnection, dbName);

            SqlConnection dbConnection = CreateConnection(properties, dbName);
            connectionString = dbConnection.ConnectionString;

            // With no .mdf the catalog is rebuilt from script and backup. The file check is then
            // repeated so the connection branches below know whether files now exist.
            if (!dbFilesCorrect)
            {
                CreateAndRestore(masterConnection, dbConnection, properties["script"], dbName);
                dbFilesCorrect = CheckDbFiles(dbName);
            }
            else
            {
                // Files exist but the server does not list the catalog. A detach is issued first
                // (its errors are only logged), and then the .mdf is attached under the catalog
                // name.
                if (!dbIsAttached && masterDBCheckingreult)
                {
                    ExecuteCommand(masterConnection, string.Format("sp_detach_db '{0}'", EscapeLiteral(dbName)));
                    string mdfFile = Path.Combine(DATABASE_LOCATION, dbName + ".mdf");
                    ExecuteCommand(masterConnection, string.Format("CREATE DATABASE {0} ON (FILENAME = '{1}') FOR ATTACH", QuoteIdentifier(dbName), EscapeLiteral(mdfFile)));
                }
            }

            // Up to three attempts five seconds apart, so an unreachable catalog costs about 15 s
            // here.
            bool teldatraChecking = CheckDBConnection(dbConnection, 3, 5000);

            // Throws when the catalog was registered at the start, its .mdf is present now and it
            // still refuses connections.
            if (dbIsAttached && !teldatraChecking && masterDBCheckingreult && dbFilesCorrect)
            {
                throw new Exception(string.Format("Cannot connect to the Database {0}", dbName));
            }
            else
            {
                // Reached only when the catalog was not registered at the start. The .mdf is
                // reattached and tested once; if that fails, the catalog is rebuilt from script
                // and backup and tested three more times.
                if (!teldatraChecking && masterDBCheckingreult && dbFilesCorrect)
                {
                    ExecuteCommand(masterConnection, string.Format("sp_detach_db '{0}'", EscapeLiteral(dbName)));
                    string mdfFile = Path.Combine(DATABASE_LOCATION, dbName + ".mdf");
                    ExecuteCommand(masterConnection, string.Format("CREATE DATABASE {0} ON (FILENAME = '{1}') FOR ATTACH", QuoteIdentifier(dbName), EscapeLiteral(mdfFile)));
                    teldatraChecking = CheckDBConnection(dbConnection, 1, 1000);
                    if (!teldatraChecking && masterDBCheckingreult)
                    {
                        CreateAndRestore(masterConnection, dbConnection, properties["script"], dbName);
                        teldatraChecking = CheckDBConnection(dbConnection, 3, 1000);
                    }
                }
            }

            // Errors while closing the two setup connections are swallowed, so they cannot replace
            // the outcome of the final check below.
            try
            {
                if (masterConnection != null)
                {
                    if (masterConnection.State != System.Data.ConnectionState.Closed) masterConnection.Close();
                    masterConnection.Dispose();
                }
            }
            catch { }

            try
            {
                if (dbConnection != null)
                {
                    if (dbConnection.State != System.Data.ConnectionState.Closed) dbConnection.Close();
                    dbConnection.Dispose();
                }
            }
            catch { }

            // The last connection result decides: construction throws if every repair path left
            // the catalog unreachable.
            if (!teldatraChecking) throw new Exception("Cannot connect to the DB");
        }

        /// <summary>
        /// Reads every /configuration/appSettings/add element into a dictionary, and a repeated key
        /// keeps its last value. An element without a key or value attribute throws
        /// NullReferenceException, and a missing or malformed file throws from XmlDocument.Load.
        /// Only key names are logged.
        /// </summary>
        private  Dictionary<string, string> LoadConfig(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            Dictionary<string, string> dictionary = new  Dictionary<string, string>();

            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(path);
            XmlNodeList xmlNodeList = xmlDocument.SelectNodes("/configuration/appSettings/add");
            if (xmlNodeList != null)
            {
                foreach (XmlNode node in xmlNodeList)
                {
                    dictionary[node.Attributes["key"].Value] = node.Attributes["value"].Value;
                    log.InfoFormat(node.Attributes["key"].Value);
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Returns true once the matching Windows service reports Running, starting it first if it
        /// is stopped.
        /// </summary>
        private bool CheckSqlServiceState(string dataSourceName, string serviceName = "")
        {
            log.InfoFormat("Check SQL service state. Data Source name = {0}", dataSourceName);
            bool result = true;
            try
            {
                // Only used in the log line below; the service name is what gets matched.
                string serverInstanceName = "SQLEXPRESS";

                if (string.IsNullOrEmpty(serviceName))
                {
                    // Examples: "HOST\SQLEXPRESS" gives MSSQL$SQLEXPRESS, and "HOST" or "HOST\"
                    // gives MSSQLSERVER. An empty value, or one with three or more parts, returns
                    // false. A null data source throws, and the outer catch returns false.
                    string[] parts = dataSourceName.Split(new char[1] {'\\'}, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 2)
                    {
                        serverInstanceName = parts[1].Trim();
                        serviceName = "MSSQL$" + serverInstanceName;
                    }
                    else
                        if (parts.Length == 1)
                        {
                            serviceName = "MSSQLSERVER";
                        }
                        else
                        {
                            log.InfoFormat("The instance name of the MS SQL server not found");
                            return false;
                        }

                    log.Info(string.Format("serverInstanceName = \"{0}\"", serverInstanceName));
                }

                log.InfoFormat("Try to take the list of the services");
                // Matching is case-insensitive and uses ServiceName, the service's key name, not
                // its display name.
                ServiceController[] services = ServiceController.GetServices();

                try
                {
                foreach (ServiceController controller in services)
                {
                    if (controller.ServiceName.Equals(serviceName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        log.InfoFormat("The SQL service is found. {0}", controller.ServiceName);

                        // A failed start is only logged; the polling below still decides the
                        // result.
                        try
                        {
                            if (controller.Status == ServiceControllerStatus.Stopped)
                            {
                                log.InfoFormat("The service is stopped. Try to start service.");
                                controller.Start();
                            }
                        }
                        catch (Exception ex)
                        {
                            log.Info("The service cannot be started.", ex);
                        }

                        log.InfoFormat("Check the service state");
                        // Polls for Running. WaitForStatus throws
                        // System.ServiceProcess.TimeoutException when 5 s pass without reaching
                        // Running, and the outer catch turns that into false.
                        for (int i = 0; i < 60; i++)
                        {
                            controller.Refresh();
                            if (controller.Status == ServiceControllerStatus.Running)
                            {
                                log.InfoFormat("The service is started");
                                return true;
                            }
                            log.Error(string.Format("Instance '{0}' was not started yet... Wait for 5 seconds...", serviceName));
                            controller.WaitForStatus(ServiceControllerStatus.Running,TimeSpan.FromSeconds(5));
                        }                    
                    }
                }
                }
                finally
                {
                    // Every ServiceController returned by GetServices is disposed, whether the
                    // loop returns, ends or throws.
                    foreach (ServiceController service in services) service.Dispose();
                }
                // Reached when no service name matches. The result is still true here, so a
                // missing service does not fail the check.
                log.Info(string.Format("Instance '{0}' was not found... Service is stopping...", serviceName));
            }
            catch (Exception ex)
            {
                log.Info("Cannot check the service state.", ex);
                result = false;
            }

            return result;
        }

        private bool CheckDbFiles(string dbFileName)
        {
            bool result = true;
            if (string.IsNullOrEmpty(DATABASE_LOCATION)) return false;
            try
            {
                log.InfoFormat("Check mdf file {0}\\{1}.mdf", DATABASE_LOCATION, dbFileName);
                FileInfo mdfFile = new FileInfo(string.Format("{0}\\{1}.mdf", DATABASE_LOCATION, dbFileName));
                if (mdfFile.Exists)
                {
                    log.Info("MDF file exists");
                    // A read-only .mdf is made writable; if clearing the flag throws, the catch
                    // yields false.
                    if (mdfFile.IsReadOnly)
                    {
                        log.Error("File is readonly. Try to remove readonly flag.");
                        mdfFile.IsReadOnly = false;
                    }
                }
                else
                {
                    log.Error("MDF file does not exist.");
                    return false;
                }
            }
            catch (Exception ex)
            {
                log.Error("Error checking of the MDF file", ex);
                result = false;
            }
            log.InfoFormat("MDF file is correct? {0}", result);
            return result;
        }

        /// <summary>
        /// Builds a connection string for the given catalog from the config keys and returns an
        /// unopened SqlConnection. Loopback host names are rewritten to this machine's name. A null
        /// or empty catalog, or null properties, gives null. As a side effect it sets
        /// providerFactory from the provider key.
        /// </summary>
        private SqlConnection CreateConnection(Dictionary<string, string> properties, string catalog)
        {
            if (string.IsNullOrEmpty(catalog) || properties == null) return null;
            log.InfoFormat("Create connection to '{0}' database", catalog);
            SqlConnection sqlConnection = new SqlConnection();
            DbConnectionStringBuilder connectionStringBuilder = new DbConnectionStringBuilder();
            connectionStringBuilder["workstation id"] = properties["workstation_id"];

            if (connectionStringBuilder["workstation id"].ToString().Contains("127.0.0.1") ||
                connectionStringBuilder["workstation id"].ToString().Contains("localhost"))
            {
                connectionStringBuilder["workstation id"] = System.Environment.MachineName;
            }


            connectionStringBuilder["packet size"] = properties["packet_size"];

            connectionStringBuilder["data source"] = properties["data_source"];
            if (connectionStringBuilder["data source"].ToString().Contains("127.0.0.1") ||
                        connectionStringBuilder["data source"].ToString().Contains("localhost"))
            {
                // Only the host text is replaced: on machine PC, "(localhost)\SQLEXPRESS" becomes
                // "PC\SQLEXPRESS". "(localhost)" is replaced before "localhost", so no parentheses
                // remain.
                connectionStringBuilder["data source"] = connectionStringBuilder["data source"].ToString().Replace("127.0.0.1", System.Environment.MachineName).Replace("(localhost)", System.Environment.MachineName).Replace("localhost", System.Environment.MachineName);
            }

            connectionStringBuilder["Integrated Security"] = properties["integrated_security"];
            connectionStringBuilder["persist security info"] = properties["persist_security_info"];
            connectionStringBuilder["initial catalog"] = catalog;
            // Exact, case-sensitive comparison: any value other than "True", including "true",
            // adds user id and password, and those keys must then exist in the config.
            if (properties["integrated_security"] != "True")
            {
                connectionStringBuilder["user id"] = properties["user_id"];
                connectionStringBuilder["password"] = properties["password"];
            }
            connectionStringBuilder["pooling"] = properties["pooling"];
            connectionStringBuilder["Max Pool Size"] = properties["max_pool_size"];
            // Min pool size and connection timeout are optional; every other key read in this
            // method must be present.
            if (properties.ContainsKey("min_pool_size"))
            {
                connectionStringBuilder["Min Pool Size"] = properties["min_pool_size"];
            }
            if (properties.ContainsKey("connection_timeout"))
            {
                connectionStringBuilder["Connection Timeout"] = properties["connection_timeout"];
            }

            sqlConnection.ConnectionString = connectionStringBuilder.ToString();
            // GetFactory throws ArgumentException when the invariant name is not registered.
            providerFactory = DbProviderFactories.GetFactory(properties["provider"]);
            log.InfoFormat("Connection is created. Connection string: '{0}'", HidePassword(sqlConnection.ConnectionString));
            return sqlConnection;
        }

        /// <summary>
        /// Opens and closes the connection up to retries times, sleeping sleepTime ms after each
        /// failure, including the last. With retries 3 and 1000 ms, an unreachable server costs
        /// three attempts and 3 s of sleep. The do-while makes one attempt even when retries is 0
        /// or negative.
        /// </summary>
        private bool CheckDBConnection(SqlConnection dbConnection, int retries, int sleepTime)
        {
            log.InfoFormat("Check DB connection. Connection string: '{0}'", HidePassword(dbConnection.ConnectionString));
            int i = 0;
            do
            {
                try
                {
                    dbConnection.Open();
                    dbConnection.Close();
                    log.Info("Connection is successfull.");
                    return true;
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("Cannot connect to DB. Exception message: {0}", ex.Message);
                }
                log.ErrorFormat("Attmpt #{0} faild. Wait {1} seconds and try again.", i, sleepTime / 1000);
                Thread.Sleep(sleepTime);
                i++;
            } while (retries > i);
            log.ErrorFormat("Cannot connect ro the DB after {0} attempts.", retries);
            return false;
        }

        /// <summary>
        /// Asks the server, through the given connection (the master connection in the
        /// constructor), whether dbo.sysdatabases has a row with this name. Any error, including a
        /// failed open, is logged and reported as false. The finally closes the reader and the
        /// connection whether the method returns or catches.
        /// </summary>
        private bool IsDbAttached(SqlConnection dbConnection, string catalog)
        {
            log.InfoFormat("Is {0} database attached?", catalog);
            SqlDataReader reader = null;
            try
            {
                log.InfoFormat("Try to open DB connection.");
                dbConnection.Open();
                using (SqlCommand command = new SqlCommand("select * from dbo.sysdatabases where name=@dbName"))
                {
                    command.Parameters.Add(new SqlParameter("@dbName", catalog));
                    command.Connection = dbConnection;
                    log.InfoFormat("Try to execute query.");
                    reader = command.ExecuteReader();
                    log.InfoFormat("The {0} database is attached? {1}", catalog, reader != null && reader.HasRows);                    
                    return reader != null && reader.HasRows;
                }
            }
            catch (Exception ex)
            {
                log.Error("Cannot check the datatbase attachment state.", ex);
            }
            finally
            {
                if (reader != null) reader.Close();
                dbConnection.Close();
            }
            log.Error("Cannot check the datatbase attachment state.");
            return false;
        }

        /// <summary>
        /// Rebuilds the catalog from scratch: it detaches and drops any registered copy, deletes
        /// its files, runs the creation script and then restores the saved backup. ExecuteCommand
        /// only logs detach and drop errors, so the sequence continues when no such database
        /// exists. Errors of the method as a whole are logged, not thrown, so the caller learns the
        /// outcome only from its own file and connection checks.
        /// </summary>
        private void CreateAndRestore(SqlConnection masterConnection, SqlConnection teldatraConnection, string scriptFileName, string catalog)
        {
            try
            {
                DirectoryInfo locationFolder = new DirectoryInfo(DATABASE_LOCATION);
                if (!locationFolder.Exists)
                    locationFolder.Create();

                log.InfoFormat("Try to create new database and restore from the backup file if it's exist.");
                ExecuteCommand(masterConnection, string.Format("sp_detach_db '{0}'", EscapeLiteral(catalog)));
                ExecuteCommand(masterConnection, string.Format("drop database {0}", QuoteIdentifier(catalog)));

                log.InfoFormat("Try to remove the old database files.");
                // For catalog Db the pattern Db.* matches Db.mdf; a name such as Db_log.ldf does
                // not match it.
                RemoveFiles(DATABASE_LOCATION, catalog);
                // Script problems, including a missing script file under ConfDirectory, are
                // swallowed so the backup restore below is still tried.
                try
                {
                    log.InfoFormat("Try to create new database by script.");
                    using (StreamReader scriptReader = new StreamReader(Path.Combine(Configuration.Configuration.ConfDirectory, scriptFileName)))
                        RunScript(masterConnection, teldatraConnection, catalog, scriptReader);
                }
                catch (Exception) { }
                log.InfoFormat("Try to restore the database from backup file.");
                RestoreDatabase(masterConnection, catalog);
            }
            catch (Exception ex)
            {
                log.Error("Error of the creationg new database.", ex);
            }
        }

        /// <summary>
        /// Opens the connection, runs one non-query and closes it again. Errors are logged, never
        /// thrown, so callers cannot tell success from failure. If the connection is already open,
        /// Open throws and the command is skipped with only a log entry.
        /// </summary>
        private void ExecuteCommand(SqlConnection dbConnection, string sqlCommand)
        {
            try
            {
                log.InfoFormat("Try to execute sql command '{0}'.", sqlCommand);
                dbConnection.Open();
                SqlCommand cmd = new SqlCommand(sqlCommand);
                cmd.Connection = dbConnection;
                int result = cmd.ExecuteNonQuery();
                log.InfoFormat("The command is executed successfully.");
            }
            catch (Exception ex)
            {
                log.Error("Error of the execution fo the SQL command.", ex);
            }
            finally
            {
                dbConnection.Close();
            }
        }

        /// <summary>
        /// Deletes the files in pathToFiles whose names match fileName.*. A failed delete is logged
        /// and the remaining files are still tried. Empty arguments do nothing.
        /// </summary>
        private void RemoveFiles(string pathToFiles, string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || string.IsNullOrEmpty(pathToFiles)) return;
            FileInfo[] filesToDelete = new DirectoryInfo(pathToFiles).GetFiles(fileName + ".*");
            for (int i = filesToDelete.Length - 1; i >= 0; i--)
            {
                try
                {
                    filesToDelete[i].Delete();
                    log.Info(string.Format("File '{0}' has been removed", filesToDelete[i].FullName));
                }
                catch (Exception ex)
                {
                    log.Error(string.Format("Error removing '{0}' file:", filesToDelete[i].FullName), ex);
                }
            }            
        }

        /// <summary>
        /// Runs a SQL script in batches separated by lines reading GO (trimmed, any case). Batches
        /// start on the master connection. A line containing USE [catalog] anywhere switches the
        /// command to the catalog's connection and is not sent itself. The first failing batch
        /// closes both connections and skips the rest, and text after the last GO is never
        /// executed.
        /// </summary>
        private void RunScript(SqlConnection masterConnection, SqlConnection teldatraConnection, string catalog, StreamReader reader)
        {
            if (masterConnection == null || teldatraConnection == null || string.IsNullOrEmpty(catalog) || reader == null) return;
            log.Info(string.Format("Database '{0}' does not exist", catalog));
            string line = reader.ReadLine();
            StringBuilder sb = new StringBuilder();
            SqlCommand cmd = new SqlCommand();
            
            SqlConnection cn=masterConnection;
            cmd.Connection = cn;
            cn.Open();

            while (line != null)
            {
                if (line.Contains(string.Format("USE [{0}]", catalog)))
                {
                    log.InfoFormat("Change connection to "+catalog+" database.");
                    // Gives the catalog up to three connection tries a second apart before the
                    // command switches to it.
                    CheckDBConnection(teldatraConnection, 3, 1000);
                    cmd.Connection = teldatraConnection;
                    teldatraConnection.Open();
                }
                else
                {
                    if (!line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                        sb.Append(line + Environment.NewLine);
                    else
                    {
                        try
                        {
                            if (sb.ToString().Trim().Length > 0)
                            {
                                // The {PathToDatabase} placeholder becomes the data folder, so
                                // "{PathToDatabase}\Db.mdf" runs as "<data folder>\Db.mdf".
                                cmd.CommandText = sb.ToString().Replace("{PathToDatabase}", DATABASE_LOCATION);
                                log.Info(cmd.CommandText);

                                // The master connection and the command's current connection are
                                // both opened for each batch and closed after it. The next batch
                                // or USE switch therefore starts from closed connections.
                                if (cn.State != System.Data.ConnectionState.Open) cn.Open();
                                if (cmd.Connection.State != System.Data.ConnectionState.Open) cmd.Connection.Open();

                                cmd.ExecuteNonQuery();

                                cn.Close();

                                if(cmd.Connection.State != System.Data.ConnectionState.Closed) cmd.Connection.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            log.Error("Creating database error", ex);
                            masterConnection.Close();
                            teldatraConnection.Close();
                            return;
                        }
                        finally
                        {
                            sb = new StringBuilder();
                        }
                    }
                }
                line = reader.ReadLine();
            }

            masterConnection.Close();
            teldatraConnection.Close();
        }


        /// <summary>
        /// Writes a full backup of the static catalog to &lt;data
        /// folder&gt;\SavedDatabaseFiles\&lt;catalog&gt;.bak. The previous backup is first copied
        /// to &lt;catalog&gt;.bak_ and deleted. On success the new file is marked read-only and the
        /// copy removed; on any error the copy is put back, so the earlier backup survives a failed
        /// run. Does nothing when no catalog name is known.
        /// </summary>
        public void BackupDatabase(SqlConnection masterConnection)
        {
            string catalog = dbName;
            if (string.IsNullOrEmpty(catalog)) return;
            log.Info(string.Format("Backup '{0}' database is started...", catalog));
            if (CreateFolder(Path.Combine(DATABASE_LOCATION, STORED_BACKUP_FOLDER)))
            {
                string fileToBackup = Path.Combine(DATABASE_LOCATION, STORED_BACKUP_FOLDER, catalog + ".bak");
                try
                {
                    //Remove readonly attribute and backup last database backup file just in case 
                    if (File.Exists(fileToBackup))
                    {
                        new FileInfo(fileToBackup).IsReadOnly = false;
                        File.Copy(fileToBackup, fileToBackup + "_", true);
                        File.Delete(fileToBackup);
                    }

                    //Create backup of the database
                    DataManager dm = new DataManager(masterConnection);
                    // The backup path travels as the @path parameter; only the catalog name is
                    // placed in the text, bracket-quoted.
                    dm.ExecuteCommand(string.Format("backup database {0} to disk=@path", QuoteIdentifier(catalog)), new List<DbParameter>() { new SqlParameter("@path", fileToBackup) });
                    //Set readonly attribute and remove database temp file
                    new FileInfo(fileToBackup).IsReadOnly = true;
                    if (File.Exists(fileToBackup + "_")) File.Delete(fileToBackup + "_");
                    log.Info(string.Format("Database has been backed up to '{0}' file", fileToBackup));
                }
                catch (Exception ex)
                {
                    log.Error(string.Format("Error backuping '{0}' database", catalog), ex);
                    //Try to restore old database backup
                    if (File.Exists(fileToBackup + "_"))
                    {
                        File.Copy(fileToBackup + "_", fileToBackup, true);
                        File.Delete(fileToBackup + "_");
                    }
                }
            }
            else
            {
                log.Error(string.Format("Error creating '{0}' folder", Path.Combine(DATABASE_LOCATION, STORED_BACKUP_FOLDER)));
            }
        }

        /// <summary>
        /// Backs up through the factory's controller, using a new connection built from the stored
        /// master connection string. The as-cast yields null, and the call a
        /// NullReferenceException, if that controller is not a DbController.
        /// </summary>
        public static void BackupDatabase()
        {
           (DbControllerFactory.GetDbController() as DbController).BackupDatabase(new SqlConnection(masterConnectionString));
        }

        /// <summary>
        /// Restores the catalog from a .bak, preferring &lt;data folder&gt;\SavedDatabaseFiles and
        /// falling back to DataDirectory\SavedDatabaseFiles; without service_name both paths are
        /// the same. Returns false only when neither file exists or a file operation throws.
        /// Because ExecuteCommand logs SQL errors instead of throwing, true does not show that the
        /// restore itself succeeded.
        /// </summary>
        private bool RestoreDatabase( SqlConnection masterConnection, string catalog)
        {
            log.Info(string.Format("Restore '{0}' database is started...", catalog));
            string backupDefaultLocation = Path.Combine(Configuration.Configuration.DataDirectory, STORED_BACKUP_FOLDER, catalog + ".bak");
            string backupRestoredLocation = Path.Combine(DATABASE_LOCATION, STORED_BACKUP_FOLDER, catalog + ".bak");
            if (!File.Exists(backupRestoredLocation) && !File.Exists(backupDefaultLocation))
                return false;
            string backupFilePath = backupRestoredLocation;
            if (!File.Exists(backupRestoredLocation) && File.Exists(backupDefaultLocation))
                backupFilePath = backupDefaultLocation;
            try
            {
                new FileInfo(backupFilePath).IsReadOnly = false;
                // Taking the catalog offline with ROLLBACK IMMEDIATE ends open sessions and rolls
                // back their work before it is brought online and restored.
                ExecuteCommand(masterConnection, string.Format("ALTER DATABASE {0} SET OFFLINE WITH ROLLBACK IMMEDIATE", QuoteIdentifier(catalog)));
                ExecuteCommand(masterConnection, string.Format("ALTER DATABASE {0} SET ONLINE", QuoteIdentifier(catalog)));
                if (!File.Exists(backupRestoredLocation))
                {
                    string mdfFileName = Path.Combine(DATABASE_LOCATION, catalog + ".mdf");
                    string ldfFileName = Path.Combine(DATABASE_LOCATION, catalog + "_log.ldf");
                    // Backup from the fallback folder: its files are moved into the data folder.
                    // This expects logical file names Db and Db_log for catalog Db, which land as
                    // Db.mdf and Db_log.ldf.
                    ExecuteCommand(masterConnection, string.Format("restore database {0} from disk='{1}' WITH MOVE '{4}' TO '{2}', MOVE '{4}_log' TO '{3}', REPLACE", QuoteIdentifier(catalog), EscapeLiteral(backupFilePath), EscapeLiteral(mdfFileName), EscapeLiteral(ldfFileName), EscapeLiteral(catalog)));
                }
                else
                {
                    // Backup already in the data folder: restored with REPLACE to the file
                    // locations recorded in the backup.
                    ExecuteCommand(masterConnection, string.Format("restore database {0} from disk='{1}' WITH REPLACE", QuoteIdentifier(catalog), EscapeLiteral(backupFilePath)));
                }
                log.Info(string.Format("Database '{0}' has been restored successfully !!!", backupFilePath));
                return true;
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Error restoring '{0}' database from '{1}' file", catalog, backupFilePath), ex);
                return false;
            }
        }
        
        /// <summary>
        /// True when the folder exists or was created; errors are logged and give false.
        /// </summary>
        private static bool CreateFolder(string savedFilesFolder)
        {            
            try
            {
                if (!Directory.Exists(savedFilesFolder))
                {
                    Directory.CreateDirectory(savedFilesFolder);
                }
                return true;
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Error creating '{0}' folder", savedFilesFolder), ex);
                return false;
            }           
        }

        /// <summary>
        /// Brackets a name for use as a T-SQL identifier, doubling any ]: "a]b" becomes "[a]]b]",
        /// and null gives "[]".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Doubles single quotes for use inside a T-SQL string literal: "it's" becomes "it''s", and
        /// null gives an empty string.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Returns the connection string without its password or pwd entry, for logging.
        /// DbConnectionStringBuilder matches keys case-insensitively, and a string that cannot be
        /// parsed gives an empty string.
        /// </summary>
        private static string HidePassword(string connectionString)
        {
            try
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                builder.Remove("password");
                builder.Remove("pwd");
                return builder.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Releases the provider factory and clears the factory's stored controller, then pauses
        /// one second. Afterwards CreateCommand and the other provider methods throw
        /// NullReferenceException on this instance.
        /// </summary>
        public void Close()
        {
            Dispose(true);
            Thread.Sleep(1000);
        }
        #region IDbController Members
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                providerFactory = null;
                DbControllerFactory.controller = null;
            }
        }

        public void SetDbSource()
        {
            Dictionary<string, string> properties = LoadConfig(GetConfigName());
        }


        /// <summary>
        /// Connection string for the catalog itself, not master, as built by the constructor.
        /// </summary>
        public string GetConnectionString()
        {
            return connectionString;
        }

        public string GetDataBaseFileName()
        {
            return dbName;
        }

        public string GetDataBaseLocation()
        {
            return DATABASE_LOCATION;
        }

        public DbProviderFactory GetProviderFactory()
        {
            return providerFactory;
        }


        /// <summary>
        /// Returns a new, unopened connection on each call, which the caller owns and must dispose.
        /// GetConnection instead hands out one shared instance.
        /// </summary>
        public DbConnection CreateConnection()
        {
            SqlConnection connection = new SqlConnection();
            connection.ConnectionString = connectionString;
            return connection;
        }

        public DbConnection GetConnection()
        {
            return connection ?? (connection = new SqlConnection { ConnectionString = connectionString });
        }

        public DbCommand CreateCommand()
        {
            return providerFactory.CreateCommand();
        }

        public DbCommandBuilder CreateCommandBuilder()
        {
            return providerFactory.CreateCommandBuilder();
        }

        public DbDataAdapter CreateDataApdaper()
        {
            return providerFactory.CreateDataAdapter();
        }

        public DbParameter CreateParameter()
        {
            return providerFactory.CreateParameter();
        }
        #endregion

        /// <summary>
        /// ConfDirectory followed by \Privovio.Base.DataConnector.config. The result is never
        /// empty, so LoadConfig always attempts the load.
        /// </summary>
        static String GetConfigName()
        {
            return Configuration.Configuration.ConfDirectory + "\\Privovio.Base.DataConnector.config";
        }

        /// <summary>
        /// Empty until a constructor has got as far as creating the master connection.
        /// </summary>
        public static string GetMasterConnectionString()
        {
            return masterConnectionString;
        }
    }
}
