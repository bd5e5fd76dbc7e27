/*
 * Wraps one database connection, an optional transaction and an optional caller-supplied command,
 * so callers can run SQL text with parameters, fill DataTables and run admin statements without
 * managing connection state. Each query helper builds a command through GetCommand, opens the
 * connection, attaches the current transaction if there is one, executes, and closes the
 * connection again in a finally block. While a transaction is set, OpenConnection and
 * CloseConnection return early, so the connection stays open across calls until CommitTransaction
 * or RollbackTransaction clears it. Most failures are logged and turned into null, -1 or false;
 * ExecuteBackupRestoreCommand rethrows instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using log4net;

namespace Privovio.Base.DataConnector
{
    /// <summary>
    /// Обвивка за работа с базата данни чрез SqlConnection и SqlTransaction.
    /// </summary>
    public class DataManager: IDisposable
    {
        #region Vars

        /// <summary>
        /// One static logger shared by all instances; every catch block logs the exception with
        /// CLASS_NAME as the message.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(DataManager));

        private const string CLASS_NAME = "DataManager wrapper";

        /// <summary>
        /// Connection that commands are built on; when it is null, the methods fall back to the
        /// connection of dbCommand.
        /// </summary>
        private DbConnection connection;
        /// <summary>
        /// Non-null only between a successful BeginTransaction and a commit or rollback; while set,
        /// it makes OpenConnection and CloseConnection return early.
        /// </summary>
        private DbTransaction transaction;
        /// <summary>
        /// Filled lazily by the Controller property and used only to create data adapters.
        /// </summary>
        private IDbController controller;
        /// <summary>
        /// Set by the command constructor and by UseAnotherDatabase; GetCommand returns it only
        /// when connection is null.
        /// </summary>
        private DbCommand dbCommand;

        /// <summary>
        /// Per-instance lock guarding the lazy creation of controller.
        /// </summary>
        private readonly object lockObject = new object();

        #endregion

        #region Ctors

        public DataManager()
        {
            // Builds an SqlConnection from the connection string of the factory's shared
            // controller; the connection is not opened here.
            this.connection = new SqlConnection(DbControllerFactory
                                                      .GetDbController()
                                                      .GetConnectionString());
        }

        public DataManager(DbConnection DBConnection)
        {
            // Stores the caller's connection as given; Dispose later closes and disposes it if it
            // is still open then.
            this.connection = DBConnection;
        }

        public DataManager(DbCommand command)
        {
            this.dbCommand = command;
            // The connection comes from the command itself; if the command has none, connection is
            // null and the methods take their dbCommand branches.
            this.connection = this.dbCommand.Connection;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Отваря връзка към базата данни.
        /// </summary>
        public bool OpenConnection()
        {
            // Inside a transaction the connection is already open and must stay bound to it, so
            // success is reported without touching it.
            if (null != this.transaction)
            {
                return true;
            }

            // An already open connection counts as success, so repeated calls are harmless.
            if (ConnectionState.Open == this.connection.State)
            {
                return true;
            }
            try
            {
                // When there is no connection of its own, the connection of the supplied command
                // is opened instead.
                if (null != this.connection)
                {
                    this.connection.Open();
                }
                else
                {
                    this.dbCommand.Connection.Open();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Failure is logged and reported as false; BeginTransaction checks this result,
                // while the query helpers call it and carry on regardless.
                log.Error(CLASS_NAME, ex);
                return false;
            }
        }

        /// <summary>
        /// Затваря връзката с базата данни.
        /// </summary>
        public void CloseConnection()
        {
            // Closing an SqlConnection with a pending transaction rolls it back, so closing is
            // skipped until the transaction has been committed or rolled back.
            if (null != transaction)
            {
                return;
            }

            if (null != connection)
            {
                if (ConnectionState.Open == connection.State)
                {
                    connection.Close();
                }
            }
            else
            {
                // Mirrors the fallback in OpenConnection for instances built from a command.
                if (ConnectionState.Open == dbCommand.Connection.State)
                {
                    dbCommand.Connection.Close();
                }
            }

        }

        #region property

        /// <summary>
        /// Сингълтън за контролера.
        /// </summary>
        private IDbController Controller
        {
            get
            {
                // Double-checked: the outer test skips the lock once the controller is set, and
                // the inner test makes sure only one factory call wins if two threads race.
                if (null == this.controller)
                {
                    lock (this.lockObject)
                    {
                        if (null == this.controller)
                        {
                            this.controller = DbControllerFactory
                                                     .GetDbController();
                        }
                    }
                }
                return this.controller;
            }
        }

        #endregion

        /// <summary>
        /// Създава нова команда към SQL-ейнджина.
        /// </summary>
        private DbCommand GetCommand(string SqlText)
        {
            return this.GetCommand(SqlText, null);
        }

        /// <summary>
        /// Създава нова команда към SQL-ейнджина.
        /// </summary>
        private DbCommand GetCommand(string SqlText, IEnumerable<DbParameter> Parameters)
        {
            // Null or empty text yields null, which the public callers turn into null or -1.
            if (string.IsNullOrEmpty(SqlText))
            {
                return null;
            }
            try
            {
                // A new command on the connection, or the shared dbCommand when connection is
                // null, in which case the same command object is reused.
                DbCommand command = this.GetCommand();
                command.CommandType = CommandType.Text;
                if (!string.IsNullOrEmpty(SqlText))
                {
                    command.CommandText = SqlText;
                }

                if (null != Parameters)
                {
                    foreach (DbParameter parameter in Parameters)
                    {
                        // SqlParameters are added as they are; any other DbParameter is copied
                        // into a new SqlParameter with only its name and value, so its type, size
                        // and direction are not carried over.
                        if (parameter is SqlParameter)
                        {
                            command.Parameters.Add(parameter);
                        }
                        else
                        {
                            var parameter2 = new SqlParameter(parameter.ParameterName,
                                                            parameter.Value);
                            command.Parameters.Add(parameter2);
                        }
                    }
                }

                return command;
            }
            catch (Exception ex)
            {
                // Errors while filling the collection end up here; for example, adding an
                // SqlParameter that already belongs to another command's collection throws.
                log.Error(CLASS_NAME, ex);
                return null;
            }
        }

        /// <summary>
        /// Връща негова команда.
        /// </summary>
        private DbCommand GetCommand()
        {
            // Only with the command constructor, where connection is null, is the supplied command
            // handed back instead of a new one.
            return null != this.connection ? this.connection.CreateCommand() : this.dbCommand;
        }

        /// <summary>
        /// Връша DataTable по SQL Заявка и парaметри
        /// </summary>
        /// <param name="SqlText">SQL Заявка</param>
        public DataTable GetDataTable(string SqlText)
        {
            return this.GetDataTable(SqlText, null);
        }

        /// <summary>
        /// Връша DataTable по SQL Заявка и парaметри
        /// </summary>
        public DataTable GetDataTable(string SqlText, List<DbParameter> Parameters)
        {
            if (string.IsNullOrEmpty(SqlText))
            {
                return null;
            }
            // The command is disposed when the block exits, including on the early null return.
            using (DbCommand command = this.GetCommand(SqlText, Parameters))
            {
                if (null == command)
                {
                    return null;
                }
                // Resets any connection left open by earlier use before the fill; during a
                // transaction this returns early and nothing changes.
                this.CloseConnection();

                // The adapter comes from the shared controller, so the controller decides which
                // provider's adapter runs the select.
                DbDataAdapter adapter = this.Controller.CreateDataApdaper();
                var table = new DataTable("tblResult");
                try
                {
                    this.OpenConnection();
                    // SqlClient rejects commands on a connection with a pending local transaction
                    // unless the command carries that transaction.
                    if (null != this.transaction)
                    {
                        command.Transaction = this.transaction;
                    }
                    adapter.SelectCommand = command;
                    // A query that returns no rows still yields a table with columns and zero
                    // rows, which IsDataTableEmpty treats as empty.
                    adapter.Fill(table);

                    return table;
                }
                catch (Exception ex)
                {
                    log.Error(CLASS_NAME, ex);
                    // Errors give null, the same result as empty SqlText or a failed command
                    // build.
                    return null;
                }
                finally
                {
                    this.CloseConnection();
                }
            }
        }

        /// <summary>
        /// Изпълнява заявка по зададена SQL заявка и параметри
        /// </summary>
        public int ExecuteCommand(string SqlText)
        {
            return this.ExecuteCommand(SqlText, null);
        }

        /// <summary>
        /// Изпълнява заявка по зададена SQL заявка и параметри
        /// </summary>
        public int ExecuteCommand(string SqlText,
                                  List<DbParameter> Parameters)
        {
            // Empty SqlText or a failed build gives -1, the same value as an execution failure.
            DbCommand command = this.GetCommand(SqlText, Parameters);
            if (null == command)
            {
                return -1;
            }

            this.OpenConnection();
            if (null != this.transaction)
            {
                command.Transaction = this.transaction;
            }
            try
            {
                // Returns the number of rows affected; for statements that affect no rows, such as
                // DDL, SqlClient returns -1, which looks the same as a failure here.
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                log.Error(CLASS_NAME, ex);
                return -1;
            }
            finally
            {
                // Closes the connection again unless a transaction is active.
                this.CloseConnection();
            }
        }


        /// <summary>
        /// Same flow as ExecuteCommand, except that execution errors are rethrown after logging, so
        /// callers see the exception instead of -1.
        /// </summary>
        public int ExecuteBackupRestoreCommand(string SqlText, List<DbParameter> Parameters)
        {
            DbCommand command = this.GetCommand(SqlText, Parameters);
            if (null == command)
            {
                return -1;
            }

            this.OpenConnection();
            if (null != this.transaction)
            {
                command.Transaction = this.transaction;
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                log.Error(CLASS_NAME, ex);
                // The finally block still runs CloseConnection before the exception leaves the
                // method.
                throw ex;
            }
            finally
            {
                this.CloseConnection();
            }
        }

        /// <summary>
        /// Runs IdentityON before and IdentityOFF after SqlText on one command and one open
        /// connection, so session-scoped settings made by the first statement are in effect for the
        /// main one.
        /// </summary>
        public int ExecuteCommand(string SqlText,
                                  List<DbParameter> Parameters,
                                  string IdentityON,
                                  string IdentityOFF)
        {
            // Starts from a bare command with no text; unlike the other overloads, SqlText is not
            // checked for null or empty here.
            DbCommand command = this.GetCommand();
            if (null == command)
            {
                return -1;
            }
            this.OpenConnection();
            if (null != this.transaction)
            {
                command.Transaction = this.transaction;
            }
            if (!string.IsNullOrEmpty(IdentityON))
            {
                command.CommandText = IdentityON;
                // This runs before the try block, so an exception here reaches the caller directly
                // and neither IdentityOFF nor CloseConnection runs.
                command.ExecuteNonQuery();
            }
            command.CommandText = SqlText;
            // Clears the collection so that a reused dbCommand starts without parameters from
            // earlier calls.
            command.Parameters.Clear();
            if (null != Parameters)
            {
                foreach (DbParameter parameter in Parameters)
                {
                    if (parameter is SqlParameter)
                    {
                        command.Parameters.Add(parameter);
                    }
                    else
                    {
                        var parameter2 = new SqlParameter(parameter.ParameterName,
                                                          parameter.Value);
                        command.Parameters.Add(parameter2);
                    }
                }
            }

            try
            {
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                log.Error(CLASS_NAME, ex);
                return -1;
            }
            finally
            {
                // IdentityOFF runs even when the main statement failed, so the setting is undone
                // in both cases; its own failure is only logged and does not replace the main
                // result.
                if (!string.IsNullOrEmpty(IdentityOFF))
                {
                    try
                    {
                        // Parameters are cleared because the IdentityOFF text is run without them.
                        command.Parameters.Clear();
                        command.CommandText = IdentityOFF;
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        log.Error(CLASS_NAME, ex);
                    }
                }              
                this.CloseConnection();
            }
        }

        /// <summary>
        /// Стартира транзакция.
        /// </summary>
        public void BeginTransaction()
        {
            try
            {
                // The transaction is started on this.connection directly; any failure is logged
                // and leaves transaction null, so later calls behave as if there were no
                // transaction.
                if (this.OpenConnection())
                {
                    transaction = this.connection.BeginTransaction(IsolationLevel.ReadCommitted);
                }
            }
            catch (Exception ex)
            {
                log.Error(CLASS_NAME, ex);
                transaction = null;
            }
        }

        /// <summary>
        /// Потвърждава транзакция.
        /// </summary>
        public void CommitTransaction()
        {
            if (null == transaction)
            {
                return;
            }
            try
            {
                // The field is cleared before CloseConnection because CloseConnection does nothing
                // while a transaction is set.
                transaction.Commit();
                transaction.Dispose();
                transaction = null;
                this.CloseConnection();
            }
            catch (Exception ex)
            {
                log.Error(CLASS_NAME, ex);
                // If commit fails, a rollback is attempted, and that rollback also closes the
                // connection.
                this.RollbackTransaction();
            }
        }

        /// <summary>
        /// Отхвърля транзакция.
        /// </summary>
        public void RollbackTransaction()
        {
            if (null == transaction)
            {
                return;
            }
            try
            {
                // If rollback throws, transaction stays set, so the CloseConnection in finally
                // returns early and the connection stays open.
                transaction.Rollback();
                transaction.Dispose();
                transaction = null;
            }
            catch (Exception ex)
            {
                log.Error(CLASS_NAME, ex);
            }
            finally
            {
                this.CloseConnection();
            }
        }

        /// <summary> 
        /// Проверява DataTable дали е празен
        /// </summary>
        /// <param name="Table">DataTable от типа DataTable;</param>
        public static bool IsDataTableEmpty(DataTable Table)
        {
            // A null table, null Rows or zero rows all count as empty.
            return (null == Table || null == Table.Rows || 0 == Table.Rows.Count);
        }

        /// <summary>
        /// Switches using of another database/ transaction
        /// </summary>
        /// <param name="Database">Database to be used.</param>
        public bool UseAnotherDatabase(string Database)
        {
            try
            {
                // Any non-closed connection is closed before it is replaced.
                if (connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
                // Copies every setting and changes only the catalog; for example, a string with
                // Initial Catalog=A and Database "B" yields the same string with Initial
                // Catalog=B.
                var str = new SqlConnectionStringBuilder(connection.ConnectionString) { InitialCatalog = Database }.ConnectionString;
                connection = new SqlConnection(str);
                // dbCommand is reset to a command on the new connection, but GetCommand still
                // creates fresh commands because connection is now non-null.
                dbCommand = connection.CreateCommand();
                return true;
            }
            catch (Exception ex)
            {
                log.Error(CLASS_NAME, ex);
                return false;
            }
        }

        /// <summary>
        /// Kills all open connections to the database by taking it offline and back online.
        /// </summary>
        public bool KillAllConnections(string Database)
        {
            try
            {
                // Uses a new command on connection; connection is dereferenced directly, so this
                // needs a non-null connection.
                var command = this.GetCommand();
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }
                // Brackets the name and doubles every closing bracket, so a]b becomes [a]]b] and
                // null becomes [].
                var quotedDatabase = "[" + (Database ?? string.Empty).Replace("]", "]]") + "]";
                // ROLLBACK IMMEDIATE rolls back other sessions' open transactions and disconnects
                // them before the database goes offline.
                command.CommandText = string.Format("ALTER DATABASE {0} SET OFFLINE WITH ROLLBACK IMMEDIATE", quotedDatabase);
                command.ExecuteNonQuery();
                connection.Close();
                // The command keeps its connection reference, so SET ONLINE runs on the same
                // connection object after it is reopened.
                command.CommandText = string.Format("ALTER DATABASE {0} SET ONLINE", quotedDatabase);
                connection.Open();
                command.ExecuteNonQuery();
                // The connection is closed only on success; after an exception it may be left
                // open.
                connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                log.Error(CLASS_NAME, ex);
                return false;
            }
        }

        /// <summary>
        /// Kills all other sessions connected to the database.
        /// </summary>
        public bool KillAllConnectionsLight(string Database)
        {
            try
            {
                // With a non-null connection this is a fresh command on it; with the command
                // constructor it is the supplied command.
                DbCommand command = this.GetCommand();
                
                // Closed first and reopened just before execution, so the batch always runs on a
                // newly opened connection.
                if (command.Connection.State != ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
                // Builds a batch that joins one kill statement for each session in
                // master.dbo.sysprocesses whose database matches, skipping dbid 0 and the current
                // session, then runs it with exec. Single quotes in the name are doubled, so a'b
                // becomes a''b. @databaseName is varchar(100), so a longer name is truncated on
                // assignment.
                command.CommandText = string.Format(
                                "declare @execSql varchar(max), @databaseName varchar(100)  \r\n" +
                                @"                                    -- Set the database name for which to kill the connections  
                                    set @databaseName = '{0}'  
                  
                                    set @execSql = ''   
                                    select  @execSql = @execSql + 'kill ' + convert(char(10), spid) + ' '  
                                    from    master.dbo.sysprocesses  
                                    where   db_name(dbid) = @databaseName  
                                    and  
                                    DBID <> 0  
                                    and  
                                    spid <> @@spid  
                                    exec(@execSql)", (Database ?? string.Empty).Replace("'", "''"));
                command.Connection.Open();
                command.ExecuteNonQuery();
                command.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                log.Error(CLASS_NAME, ex);
                return false;
            }
        }

        /// <summary>
        /// Проверява дали има активни връзки към базата
        /// </summary>
        public bool CheckConnectionsToDatabase(string Database)
        {
            try
            {

                DbCommand command = this.GetCommand();
                // Groups sessions by database and login and counts them for the one database
                // passed in @database.
                command.CommandText = @"SELECT db_name(dbid) as DatabaseName, count(dbid) as NoOfConnections,
                    loginame as LoginName FROM sys.sysprocesses WHERE dbid > 0 and db_name(dbid) = @database GROUP BY dbid, loginame";
                // The database name is passed as a parameter, not spliced into the query text.
                command.Parameters.Add(new SqlParameter("@database", Database));
            
                DbDataAdapter adapter = this.Controller.CreateDataApdaper();
                var table = new DataTable("tblResult");
                try
                {
                    this.OpenConnection();
                    adapter.SelectCommand = command;
                    adapter.Fill(table);

                    // True when at least one row comes back; this session counts too when its own
                    // current database is the one being checked.
                    return !IsDataTableEmpty(table);
                }
                catch (Exception ex)
                {
                    log.Error(CLASS_NAME, ex);
                    return false;
                }
                finally
                {
                    this.CloseConnection();
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers errors while building the command or creating the
                // adapter.
                log.Error(CLASS_NAME, ex);
                return false;
            }
        }

        /// <summary>
        /// Връща броя на реалните записи в DataTable
        /// </summary>
        /// <param name="Table">DataTable от типа DataTable;</param>
        public static int RecordsCount(DataTable Table)
        {
            // Null or empty tables give 0 instead of dereferencing Rows.
            if (IsDataTableEmpty(Table))
            {
                return 0;
            }
            return Table.Rows.Count;
        }

        #region IDisposable members

        public void Dispose()
        {
            // Only a connection that is not closed is closed and disposed here; transaction and
            // dbCommand are not disposed.
            if (null != this.connection)
            {
                if (this.connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                    connection.Dispose();
                }
            }
        }

        #endregion

        #endregion
    }
}
