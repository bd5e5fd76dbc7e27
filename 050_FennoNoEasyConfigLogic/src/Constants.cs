/*
 * The installation's settings and well-known names for the EasyConfig logic. Values come from the
 * product's registry key (through RegistrySelector): the application key holds the folders, the
 * OEM and mode flags and the id of the current database record; the record key
 * (Databases\<DbId>) holds the database connection. Connections are built anew on every read, so
 * a caller may change the one it got.
 */
using System.Diagnostics;
using System.Reflection;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Extensions;
using FennoNo.EasyConfigLogic.Configuration;
using FennoNo.EasyConfigLogic.Database;
using FennoNo.EasyConfigLogic.EasyConfigAPI;
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects;
using FennoNo.EasyConfigLogic.Services;
using Microsoft.Win32;

namespace FennoNo.EasyConfigLogic;

/// <summary>
/// No member caches anything. Each read or write goes to the store on every call, so a value
/// written elsewhere shows up on the next read.
/// </summary>
public static class Constants
{
    /// <summary>
    /// Root of every app value. Database records sit beneath it under Databases\&lt;id&gt;.
    /// </summary>
    private const string AppRegistryPath = @"SOFTWARE\FennoNo";

    public const string FirebirdService = "FirebirdServerDefaultInstance";
    public const string FennoNoServiceName = "FennoNo";

    /// <summary>The product's Windows services, in start order.</summary>
    public static IReadOnlyList<string> FennoNoServices { get; } = new[] { FirebirdService, "Apache", "traefik", "QUARALOR_PM", "myqm_platform", FennoNoServiceName };

    /// <summary>The product's services that are installed on this machine.</summary>
    public static IReadOnlyList<string> RegisteredServices => FennoNoServices.Where(FennoNoServicesManager.IsInstalled).ToList();

    /// <summary>
    /// Settable, and every accessor below uses whichever instance is here at call time, so
    /// replacing it redirects all reads and writes.
    /// </summary>
    public static RegistrySelector RegistrySelector { get; set; } = new RegistrySelector();

    public static bool IsConsoleApp { get; set; }
    public static string Log4NetConfigPath { get; set; }
    public static bool ChangedDbId { get; set; }
    public static string NewStartupPage { get; set; }

    public static event Action OnDatabaseConfigured;

    /// <summary>
    /// DbId is read at call time. Called right after DbId is written, the path names the new
    /// record.
    /// </summary>
    public static string GetRegistryPath(bool databaseRecord) =>
        databaseRecord ? $@"{AppRegistryPath}\Databases\{DbId}" : AppRegistryPath;

    private static string AppValue(string name) => RegistrySelector.GetValue(AppRegistryPath, name);
    private static void SetAppValue(string name, string value) => RegistrySelector.SetValue(AppRegistryPath, name, value);
    /// <summary>
    /// Returns null without touching the store while no record is current, so every record value
    /// reads as absent.
    /// </summary>
    private static string DbValue(string name) => string.IsNullOrEmpty(DbId) ? null : RegistrySelector.GetValue(GetRegistryPath(true), name);
    /// <summary>
    /// Missing or non-boolean text yields the default. bool.TryParse ignores case, so it reads back
    /// the "True"/"False" written by bool.ToString() in the setters.
    /// </summary>
    private static bool Flag(string name, bool defaultValue) => bool.TryParse(AppValue(name), out var v) ? v : defaultValue;

    public static string DbId => AppValue("DbId");

    /// <summary>
    /// The folders fall back in a chain: root, then data, then jobs and log. With no stored values
    /// and base directory C:\FennoNo\EasyConfig\, TrimEnd drops the separator, so the root is
    /// C:\FennoNo, the data folder C:\FennoNo\Data and the jobs folder C:\FennoNo\Data\Jobs.
    /// </summary>
    public static string FennoNoRootFolder => AppValue("RootFolder") ?? Path.GetDirectoryName(AppContext.BaseDirectory.TrimEnd('\\', '/'));
    public static string FennoNoDataFolder => AppValue("DataFolder") ?? Path.Combine(FennoNoRootFolder, "Data");
    public static string FennoNoJobsFolder => AppValue("JobsFolder") ?? Path.Combine(FennoNoDataFolder, "Jobs");
    public static string UpgradePath => Path.Combine(FennoNoRootFolder, "Upgrade");
    public static string FirebirdBinPath => AppValue("FirebirdBinPath") ?? Path.Combine(FennoNoRootFolder, "Firebird");
    public static string PhpCliPath => AppValue("PhpCliPath") ?? Path.Combine(FennoNoRootFolder, "cli.bat");
    public static string LogFolderPath => AppValue("LogFolder") ?? Path.Combine(FennoNoDataFolder, "Log");
    public static string LicenseFilePath => Path.Combine(FennoNoDataFolder, "license.lic");
    public static string ResourceImagePath => Path.Combine(FennoNoRootFolder, "Resources", "Images");

    public static bool IsMaster => Flag("IsMaster", false);
    public static bool IsFirebirdSupported => Flag("FirebirdSupported", true);
    public static bool isFbServiceInstalled => FennoNoServicesManager.IsInstalled(FirebirdService);

    public static bool IsFirstInstallation
    {
        get => Flag("FirstInstallation", true);
        set => SetAppValue("FirstInstallation", value.ToString());
    }

    /// <summary>
    /// A record counts as configured only when its DbName is non-empty. ReadConnection returns null
    /// otherwise, and SetDbConnectionToRegistry then treats the write as new.
    /// </summary>
    public static bool IsDatabaseConfigured => !string.IsNullOrEmpty(DbValue("DbName"));

    public static bool AreJobsEncrypted
    {
        get => Flag("JobsEncrypted", false);
        set => SetAppValue("JobsEncrypted", value.ToString());
    }

    /// <summary>Thumbprint of the machine certificate the database and jobs are encrypted with.</summary>
    public static string EncryptionCertificate
    {
        get => AppValue("EncryptionCertificate");
        set => SetAppValue("EncryptionCertificate", value);
    }

    public static string EncryptionData
    {
        get => AppValue("EncryptionData");
        set => SetAppValue("EncryptionData", value);
    }

    /// <summary>
    /// A missing or non-numeric OemId counts as 1, which IsFennoNoBrand and OemIdToString treat as
    /// the own brand.
    /// </summary>
    public static int OemId => int.TryParse(AppValue("OemId"), out var id) ? id : 1;

    /// <summary>
    /// For example, 7 gives "OEM 7".
    /// </summary>
    public static string OemIdToString(int oemId) => oemId == 1 ? "FennoNo" : $"OEM {oemId}";

    public static bool IsFennoNoBrand => OemId == 1;
    public static string OemAppNameInfo => AppValue("OemAppName") ?? "FennoNo Server";
    public static string OemAppShortNameInfo => AppValue("OemAppShortName") ?? "FennoNo";
    public static string OemWebUrlInfo => AppValue("OemWebUrl");

    public static FileVersionInfo FennoNoVersionInfo => FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

    /// <summary>The key whose "EasyConfig" value holds the arguments for the next start, null when absent.</summary>
    public static RegistryKey RunEasyConfig =>
        RegistrySelector.TryGetTheRootKey(true, AppRegistryPath + @"\Run", false, out var key) ? key : null;

    /// <summary>
    /// Each access builds a new object from the store, so changes a caller makes to it aren't
    /// written back.
    /// </summary>
    public static FennonoDatabaseConnection FennonoDatabaseConnection => ReadConnection(true);

    public static FennonoDatabaseConnection FennonoLogDatabaseConnection => ReadConnection(false);

    private static FennonoDatabaseConnection ReadConnection(bool isMain)
    {
        if (!IsDatabaseConfigured)
        {
            return null;
        }

        // Missing values default to driver "FB", port 0, release year 0 and no integrated
        // security. The main and log connections differ only in DbName, IsMainDatabase and, on
        // MSSQL, the connection string.
        var conn = new FennonoDatabaseConnection
        {
            DbDriverString = DbValue("DbDriver") ?? "FB",
            Address = DbValue("DbServer"),
            Port = int.TryParse(DbValue("DbPort"), out var port) ? port : 0,
            Username = DbValue("DbUser"),
            Password = DbValue("DbPwd"),
            DbName = isMain ? DbValue("DbName") : DbValue("DbLogName"),
            ConnectionString = DbValue("ConnectionString"),
            IntegratedSecurity = bool.TryParse(DbValue("IntegratedSecurity"), out var integrated) && integrated,
            Uid = DbId,
            IsMainDatabase = isMain,
            ReleaseYear = int.TryParse(DbValue("ReleaseYear"), out var year) ? year : 0
        };
        // A Firebird record is set up as Firebird; any other driver counts as an existing
        // database.
        conn.DbSetupType = conn.DbDriver == FennonoDatabaseConnection.DbDriverTypes.Firebird
            ? FennonoDatabaseConnection.DbSetupTypes.Firebird
            : FennonoDatabaseConnection.DbSetupTypes.SetupTypeUseExisting;
        // The record holds one connection string, written from the main connection. For the log
        // connection on MSSQL, its database part is replaced with DbLogName.
        if (!isMain && conn.DbDriver == FennonoDatabaseConnection.DbDriverTypes.MsSql && !string.IsNullOrEmpty(conn.ConnectionString))
        {
            conn.ConnectionString = conn.ConnectionString.ChangeDatabase(_ => conn.DbName);
        }
        return conn;
    }

    /// <summary>
    /// Writes the main connection as the database record named by its Uid (a new id when it has none) and makes it the
    /// current one. The log database is the main one's "log" partner: myqlog beside a Firebird file, &lt;name&gt;log on MSSQL.
    /// </summary>
    public static UpgradeHelper.Status SetDbConnectionToRegistry(FennonoDatabaseConnection dbConn)
    {
        // The write is new when the connection has no Uid, when its Uid isn't the current record,
        // or when the current record has no DbName.
        var isNew = string.IsNullOrEmpty(dbConn.Uid) || dbConn.Uid != DbId || !IsDatabaseConfigured;
        if (string.IsNullOrEmpty(dbConn.Uid))
        {
            // With no Uid, the current record's id is reused. A fresh uppercase GUID is made only
            // when no record is current.
            dbConn.Uid = string.IsNullOrEmpty(DbId) ? Guid.NewGuid().ToString().ToUpperInvariant() : DbId;
        }

        // DbId must be written before GetRegistryPath(true) so the values below land under this
        // record.
        SetAppValue("DbId", dbConn.Uid);
        var path = GetRegistryPath(true);
        var isFirebird = dbConn.DbDriver == FennonoDatabaseConnection.DbDriverTypes.Firebird;
        // For example, Firebird C:\Data\fennono.fdb gives C:\Data\myqlog.fdb, and an MSSQL
        // database FennoNo gives FennoNolog.
        var logName = isFirebird
            ? Path.Combine(Path.GetDirectoryName(dbConn.DbName) ?? string.Empty, "myqlog" + Path.GetExtension(dbConn.DbName))
            : dbConn.DbName + "log";
        RegistrySelector.SetValue(path, "DbDriver", dbConn.DbDriverString);
        RegistrySelector.SetValue(path, "DbServer", dbConn.Address);
        RegistrySelector.SetValue(path, "DbPort", dbConn.Port.ToString());
        RegistrySelector.SetValue(path, "DbUser", dbConn.Username);
        RegistrySelector.SetValue(path, "DbPwd", dbConn.Password);
        RegistrySelector.SetValue(path, "DbName", dbConn.DbName);
        // An existing record keeps its stored log name. A new record, or one with no stored log
        // name, takes the derived name.
        RegistrySelector.SetValue(path, "DbLogName", RegistrySelector.GetValue(path, "DbLogName") is { Length: > 0 } stored && !isNew ? stored : logName);
        RegistrySelector.SetValue(path, "ConnectionString", dbConn.ConnectionString);
        RegistrySelector.SetValue(path, "IntegratedSecurity", dbConn.IntegratedSecurity.ToString());
        RegistrySelector.SetValue(path, "ReleaseYear", dbConn.ReleaseYear.ToString());

        // Raised only after every value is written, so handlers that read Constants see the
        // complete new record.
        OnDatabaseConfigured?.Invoke();
        return isNew ? UpgradeHelper.Status.InstallCreatingRegistryInformation : UpgradeHelper.Status.InstallModifyingRegistryInformation;
    }

    /// <summary>
    /// An empty id does nothing.
    /// </summary>
    public static void RemoveDBRegistryRecord(string dbId)
    {
        if (string.IsNullOrEmpty(dbId))
        {
            return;
        }
        RegistrySelector.DeleteKey($@"{AppRegistryPath}\Databases\{dbId}");
        // When the current record is removed, DbId is cleared, so IsDatabaseConfigured turns false
        // and both connections read as null.
        if (DbId == dbId)
        {
            SetAppValue("DbId", string.Empty);
        }
    }

    public static async Task SetFennoNoDataFolderAsync(string dataFolder)
    {
        // The folder is created before it is stored, so a failure to create it leaves the stored
        // value unchanged.
        Directory.CreateDirectory(dataFolder);
        SetAppValue("DataFolder", dataFolder);
        await Task.CompletedTask;
    }

    public static void SetFennoNoJobsFolder(string jobsFolder)
    {
        SetAppValue("JobsFolder", jobsFolder);
    }

    /// <summary>Points log4net's file appenders (the "LogFilePath" property of their config) at the log folder.</summary>
    public static void SetLog4NetFilePath()
    {
        log4net.GlobalContext.Properties["LogFilePath"] = Path.Combine(LogFolderPath, "easyconfig.log");
    }

    /// <summary>
    /// Each port call runs the back-end console again. RefreshPortsAsync gets both ports from a
    /// single call.
    /// </summary>
    public static async Task<int> WebPortAsync() => (await FennoNoNewApi.CallAsync(FennoNoNewApi.Operation.Get, new WebPorts())).WebPort;

    /// <summary>The second (secure on a master, else unsecured) web port; 0 when there is none.</summary>
    public static async Task<int> DeletablePortAsync() => (await FennoNoNewApi.CallAsync(FennoNoNewApi.Operation.Get, new WebPorts())).DeletablePort ?? 0;

    /// <summary>The web port and the second port, read again from the API.</summary>
    public static async Task<(int, int)> RefreshPortsAsync()
    {
        var ports = await FennoNoNewApi.CallAsync(FennoNoNewApi.Operation.Get, new WebPorts());
        return (ports.WebPort, ports.DeletablePort ?? 0);
    }

    /// <summary>
    /// Unsecured communication counts as allowed exactly when a second port exists.
    /// </summary>
    public static async Task<bool> IsUnsecureCommunicationAllowedAsync() => await DeletablePortAsync() > 0;
}
