/*
 * Exercises the Firebird driver against a live server: log paging and filters, admin password
 * changes, connection checks, row mapping, MS SQL script splitting, and schema upgrades with
 * before and after commands. Each test instance owns a Firebird helper whose folder holds that
 * test's databases and is removed in Dispose. Driver wraps a connection in a FirebirdProvider and
 * a FirebirdFennoNoDbDriver, taking the main-database flag from the connection. LogDbToUpgrade
 * seeds a log database at version 1.0.0 together with a steps schema for the upgrade tests.
 */
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Exceptions;
using FennoNo.CSharp.Library.DbDriver.Extensions;
using FennoNo.CSharp.Library.DbDriver.Providers;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace DbDriver.Tests;

/// <summary>The Firebird driver as its library callers (EasyConfig) use it.</summary>
public class DriverTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new class instance for every test, so each test gets its own folder.
    /// </summary>
    private readonly Firebird fb = new();

    /// <summary>
    /// When sourcePath is null, the default sets only FirebirdBinPath; the third constructor
    /// argument is always false here.
    /// </summary>
    private static FirebirdFennoNoDbDriver Driver(FennonoDatabaseConnection conn, UpgradeSourcePath sourcePath = null) =>
        new(new FirebirdProvider(conn), conn.IsMainDatabase, false, sourcePath ?? new UpgradeSourcePath { FirebirdBinPath = Firebird.BinFolder });

    [Fact]
    public async Task ReadsLogPagesWithFilters()
    {
        var logDb = fb.PathOf("myqlog.fdb");
        Firebird.CreateDatabase(logDb,
            "CREATE TABLE TBLSUBSYSTEM (ID INTEGER NOT NULL PRIMARY KEY, TITLE VARCHAR(100))",
            "CREATE TABLE TBLLOGRECORDS (ID INTEGER NOT NULL PRIMARY KEY, RECORD_TYPE INTEGER, CREATION_DATE TIMESTAMP, SUBSYSTEM_ID INTEGER, " +
            "CONTEXT VARCHAR(255), TEXT VARCHAR(4096), SRC_FILE VARCHAR(255), SRC_LINE INTEGER, DATA VARCHAR(4096), DATATYPE INTEGER)",
            "INSERT INTO TBLSUBSYSTEM VALUES (2, 'Spooler')", "INSERT INTO TBLSUBSYSTEM VALUES (1, 'Accounting')");
        // Five records are inserted, each one minute after the previous and all in subsystem 1. ID
        // 4 alone has record type 2. Even IDs get text "Disk full N" and odd IDs "Disk ok N". The
        // doubled braces produce a literal DATA value such as {"n":3}.
        for (int id = 1; id <= 5; id++)
            Firebird.Execute(logDb, $"INSERT INTO TBLLOGRECORDS VALUES ({id}, {(id == 4 ? 2 : 0)}, DATEADD({id} MINUTE TO TIMESTAMP '2024-01-01 10:00:00'), " +
                                    $"1, 'ctx', 'Disk {(id % 2 == 0 ? "full" : "ok")} {id}', 'a.php', {id}, '{{\"n\":{id}}}', 3)");
        var driver = Driver(Firebird.Connection(logDb, false));

        // Tracing the pages: "after 0, limit 3" gives the newest three in ascending order, 3 4 5.
        // "Before latest[0]" (ID 3) gives 2 then 1, newest first. "After 5" gives nothing.
        var latest = await driver.GetLatestLogEntriesAfterAsync(0, 3).ToListAsync();
        var older = await driver.GetLogEntriesBeforeAsync(latest[0].ID, 3).ToListAsync();
        var newer = await driver.GetLatestLogEntriesAfterAsync(5, 3).ToListAsync();
        // The TEXT|CONTEXT_LIKE key matches FULL against either column. Only IDs 4 and 2 carry
        // "full", so they come back newest first, which also shows the match ignores case.
        var full = await driver.GetLogEntriesBeforeAsync(6, 10, new Dictionary<string, object> { { "TEXT|CONTEXT_LIKE", "FULL" } }).ToListAsync();
        // RECORD_TYPE_IN takes a list. Only record 4 has type 2 and none has 6, so exactly one
        // entry comes back.
        var errors = await driver.GetLatestLogEntriesAfterAsync(0, 10, new Dictionary<string, object> { { "RECORD_TYPE_IN", new List<int> { 2, 6 } } }).ToListAsync();
        var subsystems = await driver.GetSubsystems().ToListAsync();

        Assert.Equal(new[] { 3, 4, 5 }, latest.Select(i => i.ID));
        Assert.Equal(new[] { 2, 1 }, older.Select(i => i.ID));
        Assert.Empty(newer);
        Assert.Equal(new[] { 4, 2 }, full.Select(i => i.ID));
        var error = Assert.Single(errors);
        Assert.Equal(FennoNo.CSharp.Library.DbDriver.Log.LogItem.RecordTypes.Error, error.RecordType);
        // Subsystem carries the ID as text, not the title. Data comes back reformatted, with a
        // space after the colon.
        Assert.Equal("1", error.Subsystem);
        Assert.Contains("\"n\": 4", (string)error.Data);
        // Titles come back ordered alphabetically: Accounting comes before Spooler even though
        // Spooler was inserted first.
        Assert.Equal(new[] { "Accounting", "Spooler" }, subsystems.Select(s => s.Title));
    }

    [Fact]
    public async Task ChangesAdminPassword()
    {
        var conn = Firebird.Connection(fb.PathOf("fennono.fdb"), true);
        Firebird.CreateDatabase(conn.DbName);
        var driver = Driver(conn);
        const string newPassword = "n3wPw-1";
        // The lock is taken before the password changes and released only after it is restored, so
        // the window with the new password lies entirely inside it.
        var serverLock = FirebirdServerLock.Take();

        await driver.ChangeAdminPasswordAsync(newPassword);
        try
        {
            // Scalar connects with the original Firebird.Password, so it must fail now, while the
            // new password must open a connection.
            Assert.Throws<FbException>(() => Firebird.Scalar(conn.DbName, "SELECT 1 FROM RDB$DATABASE"));
            using var connection = new FbConnection(Firebird.ConnectionString(conn.DbName, newPassword));
            connection.Open();
        }
        finally
        {
            // Restoring in finally keeps a failed assertion from leaving the server on the new
            // password: the connection switches to the new password to log in, then changes it
            // back.
            conn.Password = newPassword;
            await Driver(conn).ChangeAdminPasswordAsync(Firebird.Password);
            serverLock.Stop();
        }
        // This runs after the restore and proves the original password works again.
        Assert.Equal(1, Firebird.Scalar(conn.DbName, "SELECT 1 FROM RDB$DATABASE"));
    }

    [Fact]
    public async Task AdminPasswordChangeFailsWithoutToolsOrWithWrongPassword()
    {
        var conn = Firebird.Connection(fb.PathOf("fennono.fdb"), true);
        Firebird.CreateDatabase(conn.DbName);
        // This driver uses the two-argument constructor, so it has no upgrade source paths; its
        // password change must throw.
        var noTools = new FirebirdFennoNoDbDriver(new FirebirdProvider(conn), true);
        // The second attempt uses a driver built over this wrong password. Both attempts must
        // throw FennonoDatabaseException, and the real password must keep working.
        conn.Password = "wrong";

        await Assert.ThrowsAsync<FennonoDatabaseException>(() => noTools.ChangeAdminPasswordAsync("x"));
        await Assert.ThrowsAsync<FennonoDatabaseException>(() => Driver(conn).ChangeAdminPasswordAsync("x"));
        Assert.Equal(1, Firebird.Scalar(conn.DbName, "SELECT 1 FROM RDB$DATABASE"));
    }

    [Fact]
    public async Task ConnectionChecksReportFailureWithoutThrowing()
    {
        var conn = Firebird.Connection(fb.PathOf("fennono.fdb"), true);
        Firebird.CreateDatabase(conn.DbName);
        // The missing database is only pointed at; the last assertion shows that checking it does
        // not create the file.
        var missing = Driver(Firebird.Connection(fb.PathOf("missing.fdb"), true));

        Assert.True(await Driver(conn).CheckFennoNoDatabaseServerConnectionAsync());
        // ConnectionEstablished is static on the factory and follows the latest server check: true
        // after the good one, false after the missing one.
        Assert.True(DriverFennoNoDbDriverFactory.ConnectionEstablished);
        Assert.False(await missing.CheckFennoNoDatabaseServerConnectionAsync());
        Assert.False(DriverFennoNoDbDriverFactory.ConnectionEstablished);
        conn.Password = "wrong";
        Assert.False(await Driver(conn).CheckFennoNoDatabaseConnectionAsync());
        Assert.False(File.Exists(fb.PathOf("missing.fdb")));
    }

    private class NullableRow
    {
        /// <summary>
        /// The nullable int target shows the mapper fills a Nullable&lt;int&gt; property from a
        /// plain integer column.
        /// </summary>
        public int? N { get; set; }
    }

    [Fact]
    public async Task MapsRowIntoNullableProperty()
    {
        var conn = Firebird.Connection(fb.PathOf("fennono.fdb"), true);
        Firebird.CreateDatabase(conn.DbName);

        var row = await new FirebirdProvider(conn).ExecuteQueryAsync<NullableRow>("SELECT 5 AS N FROM RDB$DATABASE", true);

        Assert.Equal(5, row.N);
    }

    [Fact]
    public void SplitsMsSqlScriptOnlyAtGoLines()
    {
        // GOODS_ID begins with GO but is not a GO line, so splitting happens only at lines that
        // are exactly GO, and the trailing GO adds no empty query.
        var queries = "CREATE TABLE T (\nGOODS_ID INT\n)\nGO\nSELECT 1\nGO".SplitToSubQueries();

        Assert.Equal(new[] { "CREATE TABLE T (\nGOODS_ID INT\n)", "SELECT 1" }, queries);
    }

    /// <summary>A log database at version 1.0.0 (DATASTORE only) and a steps schema that brings it to 1.1.0.</summary>
    private static FirebirdFennoNoDbDriver LogDbToUpgrade(Firebird fb, string commands)
    {
        var logDb = fb.PathOf("myqlog.fdb");
        // The system.dbVersion row in DATASTORE holds 1.0.0, which GetDbUpgradeStatusAsync reports
        // as CurrentVersion before the upgrade.
        Firebird.CreateDatabase(logDb,
            "CREATE TABLE DATASTORE (ID INTEGER GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, NAME VARCHAR(255) NOT NULL, DATA VARCHAR(4096))",
            "INSERT INTO DATASTORE (NAME, DATA) VALUES ('system.dbVersion', '1.0.0')");
        // WriteScript adds the plain-script signature in front and COMMIT after the statement.
        fb.WriteScript("logtables.sql", "CREATE TABLE TBLLOGRECORDS (ID INTEGER NOT NULL PRIMARY KEY);");
        // The $$ raw string interpolates only {{...}}, so "{{{commands}}}" becomes a literal
        // brace, the commands and a closing brace. The steps list 1.0.0 with no script, then 1.1.0
        // running logtables.sql.
        File.WriteAllText(fb.PathOf("logsteps.json"), $$"""
            {"upgradeCommands":{{{commands}}},
             "configurationVersion":[{"FennonoVersion":"1.0","steps":[{"ScriptVersion":"1.0.0"},{"ScriptVersion":"1.1.0","ScriptFilename":"logtables.sql"}]}]}
            """);
        // DatabaseFolder is the test folder, so a %databasefolder% placeholder in a command
        // resolves there.
        return Driver(Firebird.Connection(logDb, false), new UpgradeSourcePath
        {
            StepsSchema = fb.PathOf("logsteps.json"), SqlSourceFolder = fb.Folder, FirebirdBinPath = Firebird.BinFolder,
            DatabaseFolder = fb.Folder
        });
    }

    [Fact]
    public async Task UpgradeRunsCommandsWithPlaceholdersAndStopsOnlyOnStopIfFailOne()
    {
        // The first afterUpgrade command fails but has no stopIfFail, so the upgrade goes on. The
        // second command writes DbName and port into after.txt in the database folder.
        var driver = LogDbToUpgrade(fb, """
            "afterUpgrade":[{"command":"/bin/false"},
                            {"command":"/bin/sh","commandParams":"-c \"echo %DbName% %port% > %databasefolder%/after.txt\""}]
            """);
        // Status is read before upgrading, so NeedBeUpgraded reflects version 1.0.0.
        var status = await driver.GetDbUpgradeStatusAsync();

        await driver.RunUpgradeDatabaseAsync(false);

        Assert.True(status.NeedBeUpgraded);
        Assert.Equal($"{fb.PathOf("myqlog.fdb")} {Firebird.Port}", File.ReadAllText(fb.PathOf("after.txt")).Trim());
        Assert.Equal("1.1.0", (await driver.GetDbUpgradeStatusAsync()).CurrentVersion);
        // At 1.1.0 a second run has nothing to do and throws UpgradeDbException with the message
        // checked next.
        var noUpgrade = await Assert.ThrowsAsync<UpgradeDbException>(() => driver.RunUpgradeDatabaseAsync(false));
        Assert.Equal("No upgrade needed!", noUpgrade.Message);

        // A separate Firebird helper gives the second log database its own folder, which is
        // disposed at the end of the test.
        using var second = new Firebird();
        var stopped = LogDbToUpgrade(second, """
            "beforeUpgrade":[{"command":"/bin/false","stopIfFail":true}]
            """);
        // The failing beforeUpgrade command has stopIfFail, so the run throws and the version
        // stays 1.0.0. DBINFO still gets a row whose NAME starts with the command and whose RESULT
        // is 1.
        await Assert.ThrowsAnyAsync<Exception>(() => stopped.RunUpgradeDatabaseAsync(false));
        Assert.Equal("1.0.0", (await stopped.GetDbUpgradeStatusAsync()).CurrentVersion);
        Assert.Equal(1, Firebird.Scalar(second.PathOf("myqlog.fdb"), "SELECT RESULT FROM DBINFO WHERE NAME STARTING WITH '/bin/false'"));
    }

    public void Dispose() => fb.Dispose();
}
