/*
 * Connects the tests to a running Firebird server. ConnectionString builds a client connection
 * string and Connection builds the driver's connection object, both from the static settings.
 * CreateDatabase, Execute and Scalar each open a fresh unpooled connection per call. WriteScript
 * puts upgrade scripts into the instance folder. RunConsole launches the upgrade console as a
 * child process, with arguments from ConsoleArgs that point every path at this folder.
 */
using System.Diagnostics;
using FennoNo.CSharp.Library.DbDriver.Database;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DbDriver.Tests;

/// <summary>
/// The Firebird server the tests run against (.ci/run starts it): settings from FB_TEST_* variables, and a fresh
/// folder per test under the data folder, removed afterwards.
/// </summary>
public sealed class Firebird : IDisposable
{
    public static readonly string Host = Env("FB_TEST_HOST", "localhost");
    /// <summary>
    /// int.Parse runs during type initialisation and throws there if FB_TEST_PORT is set to
    /// something non-numeric.
    /// </summary>
    public static readonly int Port = int.Parse(Env("FB_TEST_PORT", "3050"));
    public static readonly string User = Env("FB_TEST_USER", "SYSDBA");
    public static readonly string Password = Env("FB_TEST_PASSWORD", "masterkey");
    public static readonly string DataFolder = Env("FB_TEST_DATA", "/var/lib/firebird/3.0/data");
    public static readonly string BinFolder = Env("FB_TEST_BIN", "/usr/bin");

    /// <summary>
    /// The folder name ends with a GUID in N format, 32 hex digits with no dashes, so each instance
    /// gets a new folder. It is created as soon as the instance is constructed.
    /// </summary>
    public string Folder { get; } = Directory.CreateDirectory(Path.Combine(DataFolder, "dbdriver-tests-" + Guid.NewGuid().ToString("N"))).FullName;

    /// <summary>
    /// An empty variable counts as unset, because the pattern matches only strings longer than
    /// zero.
    /// </summary>
    private static string Env(string name, string defaultValue) =>
        Environment.GetEnvironmentVariable(name) is { Length: > 0 } value ? value : defaultValue;

    public string PathOf(string file) => Path.Combine(Folder, file);

    /// <summary>
    /// With pooling off, disposing a connection closes it at the server instead of returning it to
    /// a pool.
    /// </summary>
    public static string ConnectionString(string database, string password = null) => new FbConnectionStringBuilder
    {
        DataSource = Host, Port = Port, UserID = User, Password = password ?? Password, Database = database, Charset = "UTF8", Pooling = false
    }.ToString();

    public static FennonoDatabaseConnection Connection(string database, bool isMain) => new FennonoDatabaseConnection
    {
        Address = Host, Port = Port, Username = User, Password = Password, DbName = database,
        DbDriver = FennonoDatabaseConnection.DbDriverTypes.FB, IsMainDatabase = isMain
    };

    /// <summary>Creates a database with the given DDL/DML, each statement committed.</summary>
    public static void CreateDatabase(string database, params string[] statements)
    {
        // FbConnection.CreateDatabase does not overwrite by default, so each file name can be
        // created only once per folder.
        FbConnection.CreateDatabase(ConnectionString(database));
        Execute(database, statements);
    }

    public static void Execute(string database, params string[] statements)
    {
        using var connection = new FbConnection(ConnectionString(database));
        connection.Open();
        // No explicit transaction is used, so each statement is committed before the next one runs
        // and can rely on tables created earlier.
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
        // ExecuteScalar returns the first column of the first row, or null when there are no rows.
        return command.ExecuteScalar();
    }

    /// <summary>Writes a plain (not encrypted) upgrade script: it starts with the product's plain-script signature.</summary>
    public void WriteScript(string name, string sql) =>
        File.WriteAllText(PathOf(name), CreateDbHelper.FennoNoScriptFileSignature + "\n" + sql + "\nCOMMIT;\n");

    /// <summary>Runs the upgrade console (the DbDriver's UpgradeToolConsole) with the given arguments.</summary>
    public static (int ExitCode, string Output) RunConsole(params string[] args)
    {
        // DOTNET_HOST_PATH names a specific dotnet host when set; otherwise "dotnet" is resolved
        // from PATH.
        var startInfo = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
        {
            RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false
        };
        // ArgumentList passes each argument separately, so values containing spaces arrive intact.
        startInfo.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "UpgradeToolConsole.dll"));
        foreach (var arg in args)
            startInfo.ArgumentList.Add(arg);

        using var process = Process.Start(startInfo);
        // Standard error is drained asynchronously while standard output is read to the end, so
        // neither pipe can fill up and stall the child.
        var error = process.StandardError.ReadToEndAsync();
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        // Error text is appended after all of the output, not interleaved with it.
        return (process.ExitCode, output + error.Result);
    }

    /// <summary>The console's arguments for a Firebird database in this folder, its sources in this folder too.</summary>
    public string[] ConsoleArgs(string dbFile, string stepsSchema, params string[] more) =>
        new[]
        {
            "-address", Host, "-driver", "FB", "-dbName", PathOf(dbFile), "-password", Password, "-port", Port.ToString(),
            "-userName", User, "-stepsSchema", PathOf(stepsSchema), "-sqlSourceFolder", Folder, "-phpCliPath", "php",
            "-firebirdBinPath", BinFolder, "-logPath", PathOf("dut.log"), "-dbFolder", Folder
        }.Concat(more).ToArray();

    public void Dispose()
    {
        // Pools are cleared before deletion so idle client connections release the database files.
        // An IOException from the delete is ignored.
        FbConnection.ClearAllPools();
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }
}
