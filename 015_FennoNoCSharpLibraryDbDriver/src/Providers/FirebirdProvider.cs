/*
 * Provides the Firebird implementation of IDatabaseProvider: it builds a Firebird connection
 * string from a DbConfiguration, supplies FbConnection objects to the Provider base, tests
 * connectivity and creates database files. IDatabaseProvider routes its many convenience
 * overloads, through default interface methods, into two full-argument members,
 * ExecuteNonQueryAsync and ExecuteListQueryAsync. Along the way it fills in null parameters, a
 * timeout of 180 and no cancellation.
 */
using System.Data.SqlClient;
using log4net;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;

namespace FennoNo.CSharp.Library.DbDriver.Providers;

public class FirebirdProvider : Provider, IDatabaseProvider
{
    protected override ILog log { get => LogManager.GetLogger(typeof(FirebirdProvider)); }

    /// <summary>
    /// The value 180 reaches queries through DefaultTimeout in ExecuteQueryAsync below.
    /// </summary>
    private const int fbTimeout = 180;
    public static int DefaultTimeout { get => fbTimeout; }

    protected override DbConnection GetDbConnection(bool openDatabase)
    {
        return new FbConnection(GenerateConnectionString(openDatabase));
    }

    public FirebirdProvider(DbConfiguration databaseConnection)
    {
        this.DbConn = databaseConnection;
    }

    public string GenerateConnectionString(bool openDatabase)
    {
        return GenerateConnectionString(openDatabase, false);
    }

    /// <summary>
    /// A SqlConnectionStringBuilder is used only to produce the "Password=..." fragment, quoting
    /// the password if it needs it. With isForLog set, the password is replaced by asterisks so the
    /// whole string can be written to the log.
    /// </summary>
    private string GenerateConnectionString(bool openDatabase, bool isForLog)
    {
        SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder()
        {
            Password = isForLog ? "******" : DbConn.Password,
        };
        string csm = cs.ConnectionString;

        // Only the user name, password, database name, address and port come from the
        // configuration; the other settings are fixed, such as dialect 3, UTF8 and a pool of up to
        // 500 connections.
        var connStr = $"User={DbConn.Username};{csm};Database={DbConn.DbName};" +
        $"DataSource={DbConn.Address};Port={DbConn.Port};Dialect=3;Charset=UTF8;Role=;Connection lifetime=15;Pooling=true;MinPoolSize=0;MaxPoolSize=500;Packet Size=8192;ServerType=0";
        return connStr;
    }

    public async Task<bool> CheckDatabaseAsync(bool rethrow)
    {
        return await TestConnectionAsync(rethrow).ConfigureAwait(false);
    }

    /// <summary>
    /// Returns true when the connection opens. On failure it either rethrows or logs the error and
    /// returns false, and the connection is disposed in every case.
    /// </summary>
    private async Task<bool> TestConnectionAsync(bool rethrow)
    {
        string connString = GenerateConnectionString(rethrow);
        await using (var conn = new FbConnection(connString))
        {
            // The masked form is logged so that the password does not appear in the log line.
            log.Info("Testing connection to " + GenerateConnectionString(false, true));
            try
            {
                await conn.OpenAsync().ConfigureAwait(false);
                return true;
            }
            catch (Exception ex)
            {
                if (rethrow)
                {
                    throw;
                }
                log.Info("Database connection check failed", ex);
                return false;
            }
        }
    }

    public string GenerateConnectionString()
    {
        return GenerateConnectionString(false);
    }

    public void CreateDatabase(string dbName, int timeout)
    {
        // The generated string is parsed again so that Database is replaced by dbName and
        // ConnectionTimeout by timeout, in seconds; every other setting keeps its configured
        // value.
        var cs = new FbConnectionStringBuilder(GenerateConnectionString(false)) { Database = dbName, ConnectionTimeout = timeout };
        FbConnection.CreateDatabase(cs.ToString());
    }

    public Task<T> ExecuteQueryAsync<T>(string query, bool execOnDb)
    {
        // Gives the first row mapped as T, or default(T) when the query returns no rows; it passes
        // no parameters and uses the 180-second timeout.
        return ExecuteListQueryAsync<T>(query, execOnDb, null, DefaultTimeout).FirstOrDefaultAsync().AsTask();
    }
}

/// <summary>
/// Defines the provider contract; its default methods only fill in default arguments. Implementers
/// must supply the connection members, CreateDatabase(string, int) and the two full-argument
/// execute methods. The default members can be called only through a reference typed as
/// IDatabaseProvider.
/// </summary>
public interface IDatabaseProvider
{
    DbConfiguration DbConn { get; set; }

    // gets connection string from interface
    string GenerateConnectionString();

    // gets connection string from interface
    string GenerateConnectionString(bool openDatabase);


    // Test database connection by set parameter = true, 
    Task<bool> CheckDatabaseAsync(bool rethrow = true);

    // Creates empty database
    void CreateDatabase(string dbName, int timeout);

    /// <summary>
    /// Every shorter overload below that takes no timeout uses this value.
    /// </summary>
    public static int DefaultTimeout { get; } = 180;

    Task<int> ExecuteNonQueryAsync(string query, bool execOnDb, Dictionary<string, object> parameters, int timeout);

    public Task<int> ExecuteNonQueryAsync(string query, bool execOnDb, int timeout)
    {
        return ExecuteNonQueryAsync(query, execOnDb, null, timeout);
    }

    IAsyncEnumerable<T> ExecuteListQueryAsync<T>(string query, bool execOnDb, Dictionary<string, object> parameters, int timeout, CancellationToken token = default(CancellationToken));

    public IAsyncEnumerable<T> ExecuteListQueryAsync<T>(string query, bool execOnDb, int timeout)
    {
        return ExecuteListQueryAsync<T>(query, execOnDb, null, timeout, default(CancellationToken));
    }

    public Task<T> ExecuteQueryAsync<T>(string query, bool execOnDb, int timeout, CancellationToken token = default(CancellationToken))
    {
        return ExecuteQueryAsync<T>(query, execOnDb, null, timeout, token);
    }

    /// <summary>
    /// Enumerates the list query and takes its first element, so a query that returns no rows gives
    /// default(T).
    /// </summary>
    async Task<T> ExecuteQueryAsync<T>(string query, bool execOnDb, Dictionary<string, object> parameters, int timeout, CancellationToken token = default(CancellationToken))
    {
        return await this.ExecuteListQueryAsync<T>(query, execOnDb, parameters, timeout, token).FirstOrDefaultAsync().ConfigureAwait(false);
    }

    #region interface implementation
    public void CreateDatabase(string dbName)
    {
        CreateDatabase(dbName, DefaultTimeout);
    }

    /// <summary>
    /// Defaults execOnDb to false, whereas ExecuteQueryAsync(query) below defaults it to true.
    /// </summary>
    public Task<int> ExecuteNonQueryAsync(string query)
    {
        return ExecuteNonQueryAsync(query, false);
    }

    public Task<int> ExecuteNonQueryAsync(string query, bool execOnDb)
    {
        return ExecuteNonQueryAsync(query, execOnDb, DefaultTimeout);
    }

    public IAsyncEnumerable<T> ExecuteListQueryAsync<T>(string query, bool execOnDb)
    {
        return ExecuteListQueryAsync<T>(query, execOnDb, DefaultTimeout);
    }

    public IAsyncEnumerable<T> ExecuteListQueryAsync<T>(string query, bool execOnDb, Dictionary<string, object> parameters, CancellationToken token = default(CancellationToken))
    {
        return ExecuteListQueryAsync<T>(query, execOnDb, parameters, DefaultTimeout, token);
    }

    public Task<T> ExecuteQueryAsync<T>(string query)
    {
        return ExecuteQueryAsync<T>(query, true);
    }

    public Task<T> ExecuteQueryAsync<T>(string query, bool execOnDb)
    {
        return ExecuteQueryAsync<T>(query, execOnDb, DefaultTimeout);
    }

    public Task<T> ExecuteQueryAsync<T>(string query, bool execOnDb, Dictionary<string, object> parameters)
    {
        return ExecuteQueryAsync<T>(query, execOnDb, parameters, DefaultTimeout);
    }

    public Task<int> ExecuteNonQueryAsync(string query, bool execOnDb, Dictionary<string, object> parameters)
    {
        return ExecuteNonQueryAsync(query, execOnDb, parameters, DefaultTimeout);
    }
    #endregion interface implementation
}
