using DataMigrator;
using DataMigrator.Migrations;
using DataMigrator.Tools;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace DbDriver.Tests;

/// <summary>
/// The DataMigrator migrations from an old master database to a new one, both made here; the test runs them as the
/// migrator does: fast migrations in one transaction, slow ones batch by batch with their state and the progress recorded.
/// </summary>
public class MigrationTests : IDisposable
{
    private readonly Firebird fb = new();
    private readonly Logger logger = new(new StringWriter());

    private (FbConnection Old, FbConnection New) Open()
    {
        var oldDb = new FbConnection(Firebird.ConnectionString(fb.PathOf("old.fdb")));
        var newDb = new FbConnection(Firebird.ConnectionString(fb.PathOf("new.fdb")));
        oldDb.Open();
        newDb.Open();
        return (oldDb, newDb);
    }

    [Fact]
    public void CopiesRowsWithProgressRecorded()
    {
        Firebird.CreateDatabase(fb.PathOf("old.fdb"),
            "CREATE TABLE TBLALIASES (ID INTEGER NOT NULL PRIMARY KEY, USER_ID INTEGER, ALIAS VARCHAR(100))",
            "INSERT INTO TBLALIASES VALUES (1, 10, 'jdoe')", "INSERT INTO TBLALIASES VALUES (2, 11, 'mmax')",
            "CREATE TABLE PAYMENTBLOCK (ID INTEGER NOT NULL PRIMARY KEY, PAYMENTSESSION_ID INTEGER, TYPE INTEGER, AMOUNT DOUBLE PRECISION, SOURCE VARCHAR(256), CREATED TIMESTAMP)",
            "EXECUTE BLOCK AS DECLARE I INTEGER = 1; BEGIN WHILE (I <= 5) DO BEGIN " +
            "INSERT INTO PAYMENTBLOCK VALUES (:I, 7, 1, :I * 1.5, 'web', TIMESTAMP '2024-01-01 10:00:00'); I = I + 1; END END");
        Firebird.CreateDatabase(fb.PathOf("new.fdb"),
            "CREATE TABLE ALIAS (ID INTEGER NOT NULL PRIMARY KEY, USER_ID INTEGER, ALIAS VARCHAR(100))",
            "CREATE TABLE PAYMENTBOOKING (ID INTEGER NOT NULL PRIMARY KEY, PAYMENTSESSION_ID INTEGER, TYPE INTEGER, AMOUNT DOUBLE PRECISION, SOURCE VARCHAR(256), CREATED TIMESTAMP)",
            "CREATE INDEX IX_PAYMENTBOOKING_SESSION ON PAYMENTBOOKING (PAYMENTSESSION_ID)");
        var mapping = new MappingManager(new Dictionary<int, int>(), Array.Empty<int>());
        var slow = new PaymentBookingMigration(logger, mapping, 2);
        var (oldDb, newDb) = Open();
        using (oldDb)
        using (newDb)
        {
            using (var tx = newDb.BeginTransaction())
            {
                MigrationProgressTools.Create(newDb, tx);
                SlowMigrationStateStorageTools.Create(newDb, tx);
                tx.Commit();
            }
            using (var tx = newDb.BeginTransaction())
            {
                new AliasMigration(logger, mapping).Migrate(oldDb, newDb, tx);
                SlowMigrationStateStorageTools.CreateMigrationRow(oldDb, newDb, tx, slow);
                MigrationProgressTools.Initialize(newDb, tx, new MigrationProgress(0, slow.GetTotalRows(oldDb), DateTime.Now, TimeSpan.Zero, null));
                slow.DisableIndices(newDb, tx);
                tx.Commit();
            }

            var batches = 0;
            for (int done = SlowMigrationStateStorageTools.ReadState(newDb, (int)slow.Id); done < slow.GetTotalRows(oldDb); batches++)
            {
                using var tx = newDb.BeginTransaction();
                var batch = slow.MigrateNextBatch(oldDb, newDb, tx, done);
                done += batch.InsertedRows;
                SlowMigrationStateStorageTools.UpdateState(newDb, tx, slow, done, batch.SelectExecutionTime + batch.InsertsExecutionTime);
                var state = SlowMigrationStateStorageTools.GetState(newDb, tx);
                MigrationProgressTools.Update(newDb, new MigrationProgress((int)state.MigratedRows, (int)state.TotalRows, DateTime.Now, state.RemainingTime, null), tx);
                tx.Commit();
            }
            using (var tx = newDb.BeginTransaction())
            {
                slow.EnableIndices(newDb, tx);
                tx.Commit();
            }

            Assert.Equal(3, batches);
        }

        var progress = MigrationProgressTools.Read(Firebird.ConnectionString(fb.PathOf("new.fdb")));
        Assert.Equal((5, 5), (progress.ProcessedRows, progress.TotalRows));
        Assert.Null(progress.ErrorMessage);
        Assert.Equal("jdoe,mmax", Firebird.Scalar(fb.PathOf("new.fdb"), "SELECT LIST(ALIAS, ',') FROM (SELECT ALIAS FROM ALIAS ORDER BY ID)"));
        Assert.Equal(22.5, Firebird.Scalar(fb.PathOf("new.fdb"), "SELECT SUM(AMOUNT) FROM PAYMENTBOOKING"));
        Assert.Equal(0, Firebird.Scalar(fb.PathOf("new.fdb"), "SELECT RDB$INDEX_INACTIVE FROM RDB$INDICES WHERE RDB$INDEX_NAME = 'IX_PAYMENTBOOKING_SESSION'") is short s ? (int)s : -1);
    }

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
        var mapping = new MappingManager(new Dictionary<int, int> { { 3, 1003 } }, new[] { 666 });
        var (oldDb, newDb) = Open();
        using (oldDb)
        using (newDb)
        using (var tx = newDb.BeginTransaction())
        {
            new AccessRightMigration(logger, mapping).Migrate(oldDb, newDb, tx);
            tx.Commit();
        }

        Assert.Equal("1:1003:1:200:-,2:40:2:201:1", Firebird.Scalar(fb.PathOf("new.fdb"),
            "SELECT LIST(R, ',') FROM (SELECT ID || ':' || EID || ':' || RID || ':' || OID || ':' || COALESCE(PID, '-') AS R FROM ACE ORDER BY ID)"));
    }

    public void Dispose() => fb.Dispose();
}
