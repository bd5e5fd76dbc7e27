/*
 * Tests DataMigrator's whole program and two of its migrations against real Firebird databases.
 * Each test has an old.fdb and a new.fdb in its own folder, created either from the migrator's SQL
 * scripts through CreateFromScript or from inline DDL. The program test breaks one target table so
 * a run stops partway, checks the stored progress, then reruns until complete. The migration tests
 * run one migration inside a single transaction on new.fdb and compare the rows written with a
 * concatenated query result.
 */
using DataMigrator;
using DataMigrator.Migrations;
using DataMigrator.Tools;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using Xunit;

namespace DbDriver.Tests;

/// <summary>
/// The DataMigrator program and its migrations, from an old master database to a new one, both made here.
/// </summary>
public class MigrationTests : IDisposable
{
    private readonly Firebird fb = new();
    /// <summary>
    /// The logger writes into a StringWriter that is never read, so migration output stays out of
    /// the test log.
    /// </summary>
    private readonly Logger logger = new(new StringWriter());

    /// <summary>
    /// Both connections are returned already open, and the caller disposes them.
    /// </summary>
    private (FbConnection Old, FbConnection New) Open()
    {
        var oldDb = new FbConnection(Firebird.ConnectionString(fb.PathOf("old.fdb")));
        var newDb = new FbConnection(Firebird.ConnectionString(fb.PathOf("new.fdb")));
        oldDb.Open();
        newDb.Open();
        return (oldDb, newDb);
    }

    private string Db(string file) => Firebird.ConnectionString(fb.PathOf(file));

    /// <summary>Creates a database from one of the DataMigrator's scripts (its sql folder, copied beside the tests).</summary>
    private void CreateFromScript(string file, string script)
    {
        FbConnection.CreateDatabase(Db(file));
        using var connection = new FbConnection(Db(file));
        connection.Open();
        // The script path is resolved under the test binaries' sql folder.
        var sql = new FbScript(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "sql", script)));
        // FbScript splits the file into statements, and FbBatchExecution runs them on the open
        // connection.
        sql.Parse();
        var batch = new FbBatchExecution(connection);
        batch.AppendSqlStatements(sql);
        batch.Execute();
    }

    [Fact]
    public void ProgramMigratesAndGoesOnWhereItStopped()
    {
        const string booking = "CREATE TABLE PAYMENTBOOKING (ID INTEGER NOT NULL PRIMARY KEY, PAYMENTSESSION_ID INTEGER, TYPE INTEGER, AMOUNT DOUBLE PRECISION, SOURCE VARCHAR(256), CREATED TIMESTAMP)";
        CreateFromScript("old.fdb", "old-master.sql");
        CreateFromScript("new.fdb", "new-master.sql");
        // Without PAYMENTBOOKING in the target, the first run fails partway through.
        Firebird.Execute(fb.PathOf("new.fdb"), "DROP TABLE PAYMENTBOOKING");
        string[] args = { Db("old.fdb"), Db("new.fdb"), fb.Folder };

        // Main returns 1 for the failed run. The progress record shows 17 of 24 rows processed and
        // an error naming the missing table.
        Assert.Equal(1, Program.Main(args));
        var stopped = MigrationProgressTools.Read(Db("new.fdb"));
        Assert.Equal((17, 24), (stopped.ProcessedRows, stopped.TotalRows));
        Assert.Contains("PAYMENTBOOKING", stopped.ErrorMessage);

        // With the table restored, the next run carries on from 17 to 24. The second 0 shows that
        // rerunning after completion also succeeds.
        Firebird.Execute(fb.PathOf("new.fdb"), booking);
        Assert.Equal(0, Program.Main(args));
        Assert.Equal(0, Program.Main(args));

        var progress = MigrationProgressTools.Read(Db("new.fdb"));
        Assert.Equal((24, 24, null), (progress.ProcessedRows, progress.TotalRows, progress.ErrorMessage));
        // The query concatenates five table counts and the migrated SMTP server value from
        // DATASTORE, separated by spaces.
        Assert.Equal("5 3 2 2 2 smtp.example.com", Firebird.Scalar(fb.PathOf("new.fdb"),
            "SELECT (SELECT COUNT(*) FROM JOB) || ' ' || (SELECT COUNT(*) FROM USERSESSION) || ' ' || (SELECT COUNT(*) FROM PRINTER) || ' ' || " +
            "(SELECT COUNT(*) FROM CARD) || ' ' || (SELECT COUNT(*) FROM PAYMENTBOOKING) || ' ' || DATA FROM DATASTORE WHERE NAME = 'setup.network.smtp.server'"));
    }

    [Fact]
    public void ProgramFailsOnMissingDatabase() => Assert.Equal(1, Program.Main(new[] { Db("missing.fdb"), Db("missing.fdb"), fb.Folder }));

    [Fact]
    public void AccessRightsGetNewRightAndBuiltInIdsAndSkipExcludedObjects()
    {
        const string ace = "CREATE TABLE ACE (ID INTEGER NOT NULL PRIMARY KEY, EID INTEGER, RID INTEGER, OID INTEGER, ALLOWED INTEGER, PID INTEGER, PHUPID INTEGER, SOID INTEGER, APPLIESTO INTEGER)";
        Firebird.CreateDatabase(fb.PathOf("old.fdb"), ace,
            "INSERT INTO ACE VALUES (1, 3, 5, 200, 1, NULL, NULL, NULL, 0)",
            "INSERT INTO ACE VALUES (2, 40, 8, 201, 1, 1, NULL, NULL, 0)",
            "INSERT INTO ACE VALUES (3, 40, 99, 202, 1, NULL, NULL, NULL, 0)",
            "INSERT INTO ACE VALUES (4, 40, 8, 666, 1, NULL, NULL, NULL, 0)");
        Firebird.CreateDatabase(fb.PathOf("new.fdb"), ace);
        // MappingManager gets one ID pair, 3 to 1003, and one excluded object, 666.
        var mapping = new MappingManager(new Dictionary<int, int> { { 3, 1003 } }, new[] { 666 });
        var (oldDb, newDb) = Open();
        // Disposal runs in reverse order: the transaction, then newDb, then oldDb.
        using (oldDb)
        using (newDb)
        using (var tx = newDb.BeginTransaction())
        {
            // Rows are written inside the caller's transaction, so nothing is visible until
            // Commit.
            new AccessRightMigration(logger, mapping).Migrate(oldDb, newDb, tx);
            tx.Commit();
        }

        // Traced from the four rows: row 1's EID 3 becomes 1003, row 2 keeps EID 40 but RID 8
        // becomes 2, and rows 3 (RID 99) and 4 (OID 666) are not copied. A NULL PID shows as "-".
        Assert.Equal("1:1003:1:200:-,2:40:2:201:1", Firebird.Scalar(fb.PathOf("new.fdb"),
            "SELECT LIST(R, ',') FROM (SELECT ID || ':' || EID || ':' || RID || ':' || OID || ':' || COALESCE(PID, '-') AS R FROM ACE ORDER BY ID)"));
    }

    [Fact]
    public void AuditLogGoesOnAfterABatchOfExcludedObjects()
    {
        const string auditLog = "CREATE TABLE AUDITLOG (ID INTEGER NOT NULL PRIMARY KEY, CREATED TIMESTAMP, OBJECT_ID INTEGER, ACTION CHAR(1), DISPLAYNAME VARCHAR(512), AUTHOR_ID INTEGER, CONTEXT VARCHAR(256), SOURCE VARCHAR(256), CLASS VARCHAR(128))";
        const string property = "CREATE TABLE AUDITLOGPROPERTY (AUDITLOG_ID INTEGER, PROPERTY VARCHAR(256), OLDVALUE VARCHAR(2048), NEWVALUE VARCHAR(2048))";
        Firebird.CreateDatabase(fb.PathOf("old.fdb"), auditLog, property, "CREATE SEQUENCE GENORMOBJECTID", "SET GENERATOR GENORMOBJECTID TO 1000",
            "INSERT INTO AUDITLOG VALUES (1, '2024-02-01 08:00:00', 100, 'U', 'Floor 1', 10, 'web', '127.0.0.1', 'printer')",
            "INSERT INTO AUDITLOG VALUES (2, '2024-02-02 08:00:00', 666, 'U', 'Floor 2', 10, 'web', '127.0.0.1', 'printer')",
            "INSERT INTO AUDITLOG VALUES (3, '2024-02-03 08:00:00', 100, 'U', 'Floor 3', 10, 'web', '127.0.0.1', 'printer')");
        // Only object 100 exists in the new OBJECTINFO table.
        Firebird.CreateDatabase(fb.PathOf("new.fdb"), auditLog, property, "CREATE TABLE OBJECTINFO (ID INTEGER NOT NULL PRIMARY KEY)", "INSERT INTO OBJECTINFO VALUES (100)");
        var migration = new AuditLogMigration(logger, new MappingManager(new Dictionary<int, int>(), new[] { 666 }), 1);
        var (oldDb, newDb) = Open();
        using (oldDb)
        using (newDb)
        using (var tx = newDb.BeginTransaction())
        {
            // done advances by InsertedRows, and GetTotalRows is queried again on every pass. The
            // loop ends only if a batch holding just the excluded row still reports progress.
            for (long done = 0; done < migration.GetTotalRows(oldDb);)
                done += migration.MigrateNextBatch(oldDb, newDb, tx, done).InsertedRows;
            tx.Commit();
        }

        // Rows 1 and 3 for object 100 are copied; row 2 for the excluded object 666 is not.
        Assert.Equal("1,3", Firebird.Scalar(fb.PathOf("new.fdb"), "SELECT LIST(ID, ',') FROM (SELECT ID FROM AUDITLOG ORDER BY ID)"));
    }

    public void Dispose() => fb.Dispose();
}
