/*
 * Fills a database connection from what the setup wizard collected.
 */
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Extensions;
using FennoNo.EasyConfigLogic.Configuration;

namespace FennoNo.EasyConfigLogic.Extensions;

/// <summary>
/// Both overloads fill an existing connection object in place and return that same object so calls
/// can be chained. The flag chooses between the main database and the logger database, and
/// IsMainDatabase is always its inverse.
/// </summary>
public static class FennonoDatabaseConnectionExtensions
{
    public static FennonoDatabaseConnection UseConfiguration(this FennonoDatabaseConnection conn, FirebirdConfiguration cfg, bool isLoggerDb = false)
    {
        conn.DbDriver = FennonoDatabaseConnection.DbDriverTypes.Firebird;
        conn.DbSetupType = FennonoDatabaseConnection.DbSetupTypes.Firebird;
        conn.Address = cfg.Host;
        conn.Port = cfg.Port;
        conn.Username = cfg.User;
        conn.Password = cfg.Password;
        // For the logger database the name comes from DbLogName. The host, port and credentials
        // are the same for both databases.
        conn.DbName = isLoggerDb ? cfg.DbLogName : cfg.DbName;
        conn.IsMainDatabase = !isLoggerDb;
        return conn;
    }

    public static FennonoDatabaseConnection UseConfiguration(this FennonoDatabaseConnection conn, MSSQLConfiguration cfg, bool isLoggerDb)
    {
        // For the logger database the lambda appends "log" to the database name in the connection
        // string, so a database "Jobs" becomes "Jobslog". Every field parsed below, and the stored
        // ConnectionString, then describe that altered string.
        var connectionString = isLoggerDb ? cfg.ConectionString.ChangeDatabase(db => db + "log") : cfg.ConectionString;
        var parsed = connectionString.FromConnectionString();
        conn.DbDriver = FennonoDatabaseConnection.DbDriverTypes.MsSql;
        // Unlike the Firebird overload, which uses the Firebird setup type, this one uses
        // SetupTypeUseExisting.
        conn.DbSetupType = FennonoDatabaseConnection.DbSetupTypes.SetupTypeUseExisting;
        conn.Address = parsed.Address;
        conn.Port = parsed.Port;
        conn.Username = parsed.Username;
        conn.Password = parsed.Password;
        conn.DbName = parsed.DbName;
        conn.IntegratedSecurity = parsed.IntegratedSecurity;
        conn.EncryptedConnection = parsed.EncryptedConnection;
        conn.TrustServerCertificate = parsed.TrustServerCertificate;
        conn.ConnectionString = connectionString;
        conn.IsMainDatabase = !isLoggerDb;
        return conn;
    }
}
