using System.Runtime.InteropServices;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Configuration;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EasyConfig.Tests;

/// <summary>
/// A FennoNo installation in master mode for one test, in a fresh folder under the Firebird data folder (the server must
/// reach the database files, gbak's restored ones too): root, data, log and upgrade folders, the settings file that stands
/// in for the registry, and a small script in place of the product's console (PhpCliPath) that records its calls and
/// answers the back-up configuration. Server settings from FB_TEST_* variables, as in the driver tests.
/// </summary>
public sealed class Installation : IDisposable
{
    public static readonly string Host = Env("FB_TEST_HOST", "localhost");
    public static readonly int Port = int.Parse(Env("FB_TEST_PORT", "3050"));
    public static readonly string User = Env("FB_TEST_USER", "SYSDBA");
    public static readonly string Password = Env("FB_TEST_PASSWORD", "masterkey");
    public static readonly string FirebirdData = Env("FB_TEST_DATA", "/var/lib/firebird/3.0/data");
    public static readonly string BinFolder = Env("FB_TEST_BIN", "/usr/bin");

    private readonly string _oldTemp = Environment.GetEnvironmentVariable("TMPDIR");

    /// <summary>Held while this test program runs: DbDriver's password test waits for it.</summary>
    private static readonly System.Net.Sockets.TcpListener ServerLock = DbDriver.Tests.FirebirdServerLock.Take();

    [DllImport("libc")]
    private static extern uint umask(uint mask);

    public Installation(string gbakPath = null)
    {
        // Files that gbak (run as this user) creates must stay open to the server's own user.
        umask(0);
        Root = Directory.CreateDirectory(Path.Combine(FirebirdData, "easyconfig-tests-" + Guid.NewGuid().ToString("N"))).FullName;
        File.SetUnixFileMode(Root, (UnixFileMode)0x1FF);
        Directory.CreateDirectory(Data);
        Directory.CreateDirectory(Path.Combine(Data, "Log"));
        Directory.CreateDirectory(Path.Combine(Data, "Cert"));
        File.WriteAllText(Path.Combine(Data, "Cert", "server.cer"), "");
        Directory.CreateDirectory(Path.Combine(Data, "Settings"));
        Directory.CreateDirectory(Temp);
        Environment.SetEnvironmentVariable("TMPDIR", Temp);

        File.WriteAllText(Path.Combine(Root, "backup.json"), $$$"""
            {"Destination":{"Filename":"Backup/fennono.zip"},"Gbakpath":"{{{gbakPath ?? Path.Combine(BinFolder, "gbak")}}}",
             "Source":{"Files":[{"Path":"{{{Data}}}","Include":["fennono.fdb"],"Recursive":false,"Reference":"db_backup"},
                                {"Path":"{{{Path.Combine(Data, "Settings")}}}","Include":["*.*"],"Recursive":true,"Reference":"settings"}]} }
            """);
        File.WriteAllText(Cli, $"""
            #!/bin/sh
            echo "$@" >> "{CallsFile}"
            if [ "$1" = "api:Get" ] && [ "$2" = "backup" ]; then cat "{Path.Combine(Root, "backup.json")}"; fi
            exit 0
            """);
        File.SetUnixFileMode(Cli, (UnixFileMode)0x1ED);

        Environment.SetEnvironmentVariable("FENNONO_SETTINGS", Path.Combine(Root, "settings.json"));
        Constants.RegistrySelector = new RegistrySelector();
        SetApp("RootFolder", Root);
        SetApp("DataFolder", Data);
        SetApp("FirebirdBinPath", BinFolder);
        SetApp("PhpCliPath", Cli);
        SetApp("IsMaster", "True");
    }

    public string Root { get; }
    public string Data => Path.Combine(Root, "Data");
    public string Temp => Path.Combine(Root, "tmp");
    public string Cli => Path.Combine(Root, "cli.sh");
    public string CallsFile => Path.Combine(Root, "cli-calls.log");
    public string MainDb => Path.Combine(Data, "fennono.fdb");
    public string LogDb => Path.Combine(Data, "myqlog.fdb");

    /// <summary>The console commands the logic ran, one line each.</summary>
    public string[] Calls => File.Exists(CallsFile) ? File.ReadAllLines(CallsFile) : Array.Empty<string>();

    private static string Env(string name, string defaultValue) =>
        Environment.GetEnvironmentVariable(name) is { Length: > 0 } value ? value : defaultValue;

    public static void SetApp(string name, string value) => Constants.RegistrySelector.SetValue(Constants.GetRegistryPath(false), name, value);

    /// <summary>Registers the main database (and beside it myqlog.fdb) as the installation's database.</summary>
    public void Configure(string password = null) => Constants.SetDbConnectionToRegistry(new FennonoDatabaseConnection
    {
        Address = Host, Port = Port, Username = User, Password = password ?? Password, DbName = MainDb,
        DbDriver = FennonoDatabaseConnection.DbDriverTypes.Firebird, IsMainDatabase = true
    });

    public static string ConnectionString(string database) => new FbConnectionStringBuilder
    {
        DataSource = Host, Port = Port, UserID = User, Password = Password, Database = database, Charset = "UTF8", Pooling = false
    }.ToString();

    /// <summary>
    /// A master database holding its version in DATASTORE under system.dbVersion.&lt;flag&gt; (myqm or myqmlog), with the
    /// DBINFO table of upgrade steps a master database brings along.
    /// </summary>
    public static void CreateVersionedDatabase(string database, string flag, string version, params string[] more)
    {
        FbConnection.CreateDatabase(ConnectionString(database));
        Execute(database, new[]
        {
            "CREATE TABLE DATASTORE (ID INTEGER GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, NAME VARCHAR(255) NOT NULL, DATA VARCHAR(4096))",
            $"INSERT INTO DATASTORE (NAME, DATA) VALUES ('system.dbVersion.{flag}', '{version}')",
            "CREATE PROCEDURE P_GET_DB_VERSION RETURNS (DB_VERSION VARCHAR(50)) AS BEGIN " +
            $"SELECT FIRST 1 DATA FROM DATASTORE WHERE NAME = 'system.dbVersion.{flag}' INTO :DB_VERSION; SUSPEND; END",
            "CREATE TABLE DBINFO (ID INTEGER GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, VERSION VARCHAR(50), NAME VARCHAR(1024), " +
            "TRIGGEREDBY VARCHAR(50), STARTTIME TIMESTAMP, FINISHTIME TIMESTAMP, RESULT INTEGER, RESULTDETAIL VARCHAR(4096))"
        }.Concat(more).ToArray());
    }

    public static void Execute(string database, params string[] statements)
    {
        using var connection = new FbConnection(ConnectionString(database));
        connection.Open();
        foreach (var statement in statements)
        {
            using var command = new FbCommand(statement, connection);
            command.ExecuteNonQuery();
        }
    }

    public static object Scalar(string database, string sql)
    {
        using var connection = new FbConnection(ConnectionString(database));
        connection.Open();
        using var command = new FbCommand(sql, connection);
        return command.ExecuteScalar();
    }

    /// <summary>Writes a steps schema and its plain (not encrypted) scripts under the upgrade folder of a master installation.</summary>
    public void WriteUpgrade(string stepsFile, string dbFolder, string versionsJson, params (string Name, string Sql)[] scripts)
    {
        var folder = Directory.CreateDirectory(Path.Combine(Root, "Upgrade", "FB", dbFolder)).FullName;
        File.WriteAllText(Path.Combine(Root, "Upgrade", stepsFile), versionsJson);
        foreach (var (name, sql) in scripts)
            File.WriteAllText(Path.Combine(folder, name), CreateDbHelper.FennoNoScriptFileSignature + "\n" + sql + "\nCOMMIT;\n");
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("TMPDIR", _oldTemp);
        FbConnection.ClearAllPools();
        try { Directory.Delete(Root, true); } catch (IOException) { }
    }
}
