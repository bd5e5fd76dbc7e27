/*
 * What the database setup wizard collects: the Firebird or MSSQL database to configure and how the
 * installation continues afterwards.
 */
using FennoNo.CSharp.Library.DbDriver.Extensions;

namespace FennoNo.EasyConfigLogic.Configuration;

public class InstallationConfiguration
{
    public bool WaitToServicesStarted { get; set; }
}

public class FirebirdConfiguration : ICloneable
{
    public const int DefaultPort = 3050;
    public const string DefaultUser = "SYSDBA";

    public string Host { get; set; } = "localhost";
    public int Port { get; set; } = DefaultPort;
    public string User { get; set; } = DefaultUser;
    public string Password { get; set; }
    public string DbName { get; set; } = "fennono.fdb";
    public string DbLogName { get; set; } = "myqlog.fdb";

    public void SetDbFile(string folder, string dbName) => DbName = Path.Combine(folder, Path.GetFileName(dbName));

    public void SetDbLogFile(string folder, string dbLogName) => DbLogName = Path.Combine(folder, Path.GetFileName(dbLogName));

    public object Clone() => MemberwiseClone();
}

public static class FirebirdConfigurationExtensions
{
    /// <summary>The Firebird server as installed: the local server with the administrator stored at install time.</summary>
    public static FirebirdConfiguration GetFirebirdConfiguration() => new FirebirdConfiguration
    {
        Password = Database.InstallHelper.LoadFbCredential()
    };
}

public class MSSQLConfiguration : ICloneable
{
    public string ConectionString { get; set; }

    /// <summary>The wizard asked to create the databases rather than to use existing ones.</summary>
    public bool CreateNewDatabase { get; set; }

    public bool IsCreatingNewDatabase() => CreateNewDatabase;

    public string DbName => ConectionString?.GetDatabase();

    public object Clone() => MemberwiseClone();
}
