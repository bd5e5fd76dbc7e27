// The DataMigrator program: moves the data of an old master database into a new one (both Firebird). Every fast
// migration runs in one transaction, then the slow ones batch by batch; SlowMigrationState and MIGRATIONPROGRESS in the new
// database keep how far they got, so a later run goes on where an earlier one stopped.
using System;
using System.Collections.Generic;
using System.Linq;
using DataMigrator.Extensions;
using DataMigrator.Migrations;
using DataMigrator.Tools;
using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator
{
    internal static class Program
    {
        /// <summary>
        /// Rows per batch for every slow migration; each batch commits in its own transaction, so a
        /// stopped run loses at most the batch in progress.
        /// </summary>
        private const int RowCountInBatch = 1000;

        /// <param name="args">old master DB, new master DB (Firebird connection strings), data folder (holds setup.ini)</param>
        internal static int Main(string[] args)
        {
            var logger = new Logger();
            // Exit codes are 2 for wrong usage, 1 for any failure and 0 for success.
            if (args.Length != 3)
            {
                logger.WriteLine("Usage: DataMigrator <old master DB connection string> <new master DB connection string> <data folder>");
                return 2;
            }

            try
            {
                // Both connections open before any migration runs; the using blocks close them
                // even when Migrate throws.
                using (var oldDb = new FbConnection(args[0]))
                using (var newDb = new FbConnection(args[1]))
                {
                    oldDb.Open();
                    newDb.Open();
                    Migrate(oldDb, newDb, args[2], logger);
                }
                logger.WriteLine("Migration finished");
                return 0;
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed, so the exit code is the caller's only
                // failure signal.
                logger.WriteLine("Migration failed", e);
                return 1;
            }
        }

        private static void Migrate(FbConnection oldDb, FbConnection newDb, string dataFolder, Logger logger)
        {
            // One mapping instance is shared by every migration. It starts with no built-in or
            // excluded ids, so ids pass through unchanged unless a migration adds mappings through
            // AddNewMappedObjectIds.
            var mapping = new MappingManager(new Dictionary<int, int>(), new int[0]);
            // Slow migrations run in this array order. The same array supplies the state rows, the
            // disabled indices and the total row count.
            var slowMigrations = new SlowMigration[]
            {
                new JobMigration(logger, mapping, RowCountInBatch), new UserSessionMigration(logger, mapping, RowCountInBatch),
                new AlertMigration(logger, mapping, RowCountInBatch), new CounterHistoryMigration(logger, mapping, RowCountInBatch),
                new PrinterJobMigration(logger, mapping, RowCountInBatch), new PrinterJobCounterMigration(logger, mapping, RowCountInBatch),
                new PaymentSessionMigration(logger, mapping, RowCountInBatch), new PaymentBookingMigration(logger, mapping, RowCountInBatch),
                new AuditLogMigration(logger, mapping, RowCountInBatch), new ReplicationOriginMigration(logger, mapping, RowCountInBatch)
            };

            // A null progress row is taken to mean the fast step never committed; a failed fast
            // step deletes that row again, so the next run repeats the fast step.
            if (MigrationProgressTools.Read(newDb) == null)
            {
                MigrateFast(oldDb, newDb, dataFolder, logger, mapping, slowMigrations);
            }
            else
            {
                logger.WriteLine("Fast migrations were done by an earlier run");
            }

            try
            {
                foreach (var migration in slowMigrations)
                {
                    MigrateSlow(oldDb, newDb, logger, migration);
                }
            }
            catch (Exception e)
            {
                // Committed batches keep their state, so a rerun resumes there. The message is
                // stored in MIGRATIONPROGRESS before the exception goes on to Main.
                MigrationProgressTools.UpdateErrorMessage(newDb, e.Message);
                throw;
            }
        }

        private static void MigrateFast(FbConnection oldDb, FbConnection newDb, string dataFolder, Logger logger, MappingManager mapping, SlowMigration[] slowMigrations)
        {
            // The OEM id comes from a DATASTORE row with no USERID; when no row exists, null is
            // passed to DatastoreMigration.
            var oemId = oldDb.ExecuteCommandToDataTableRows("SELECT DATA FROM DATASTORE WHERE USERID IS NULL AND NAME = @NAME", ("NAME", "system.oemID"))
                .Select(row => row["DATA"] as string).FirstOrDefault();
            // PrinterGroup maps the printer memberships AccessRight looks up; Printer and Project come before what refers to them
            var fastMigrations = new FastMigration[]
            {
                new DatastoreMigration(logger, mapping, oemId, dataFolder), new SetupMigration(logger, mapping),
                new OrmObjectGeneratorIdMigration(logger, mapping), new AuditLogGeneratorIdMigration(logger, mapping),
                new AuthserverAndSyncsourceMigration(logger, mapping), new ReplicationMigration(logger, mapping),
                new ProjectAndGroupMigration(logger, mapping), new PrinterAndPricelistMigration(logger, mapping),
                new PrinterGroupMigration(logger, mapping), new AccessRightMigration(logger, mapping), new AliasMigration(logger, mapping),
                new CardMigration(logger, mapping), new DashboardMigration(logger, mapping), new DataFileMigration(logger, mapping),
                new ScheduleMigration(logger, mapping), new EmailRecipientMigration(logger, mapping), new FavoriteMigration(logger, mapping),
                new LogNotifierMigration(logger, mapping), new ObjectIpRangeMigration(logger, mapping), new PaymentMigration(logger, mapping),
                new PrintDelegateMigration(logger, mapping), new SearchMigration(logger, mapping), new TokenMigration(logger, mapping),
                new UsageMigration(logger, mapping), new UserLoginMigration(logger, mapping), new VoucherMigration(logger, mapping)
            };

            // Created and committed on their own, so these tables exist whether or not the data
            // transaction below commits; the catch removes them again.
            using (var transaction = newDb.BeginTransaction())
            {
                MigrationProgressTools.Create(newDb, transaction);
                SlowMigrationStateStorageTools.Create(newDb, transaction);
                transaction.Commit();
            }

            try
            {
                // The fast migrations, slow state rows, disabled indices and initial progress
                // share one transaction: all of them commit or none do.
                using (var transaction = newDb.BeginTransaction())
                {
                    foreach (var migration in fastMigrations)
                    {
                        logger.WriteLine($"{migration.Name} migration");
                        migration.Migrate(oldDb, newDb, transaction);
                    }
                    foreach (var migration in slowMigrations)
                    {
                        SlowMigrationStateStorageTools.CreateMigrationRow(oldDb, newDb, transaction, migration);
                        // Indices stay disabled during bulk inserts and are re-enabled only after
                        // that migration's last batch in MigrateSlow.
                        migration.DisableIndices(newDb, transaction);
                    }
                    // The total is the sum over all slow migrations; for example, 1000, 0 and 2500
                    // old rows give 3500.
                    MigrationProgressTools.Initialize(newDb, transaction,
                        new MigrationProgress(0, slowMigrations.Sum(m => m.GetTotalRows(oldDb)), DateTime.Now, TimeSpan.Zero, null));
                    transaction.Commit();
                }
            }
            catch
            {
                // nothing of the fast migrations is kept: the next run starts them again
                using (var transaction = newDb.BeginTransaction())
                {
                    // The disposed data transaction rolled back; this removes the tracking tables
                    // so Read finds no progress next time.
                    MigrationProgressTools.Delete(newDb, transaction);
                    SlowMigrationStateStorageTools.Delete(newDb, transaction);
                    transaction.Commit();
                }
                throw;
            }
        }

        private static void MigrateSlow(FbConnection oldDb, FbConnection newDb, Logger logger, SlowMigration migration)
        {
            // Resumes from the stored count of rows already done for this migration.
            var done = SlowMigrationStateStorageTools.ReadState(newDb, (int)migration.Id);
            logger.WriteLine($"{migration.Name} migration: {done} of {migration.GetTotalRows(oldDb)} rows done");
            // The total is re-read from the old database on each check.
            while (done < migration.GetTotalRows(oldDb))
            {
                using (var transaction = newDb.BeginTransaction())
                {
                    // done is the offset into the old rows. With 2500 rows and batches of 1000,
                    // batches start at 0, 1000 and 2000, and done becomes 1000, 2000, then 2500.
                    var batch = migration.MigrateNextBatch(oldDb, newDb, transaction, done);
                    done += batch.InsertedRows;
                    // State and progress change in the same transaction as the batch inserts, so
                    // the stored count always matches the committed rows.
                    SlowMigrationStateStorageTools.UpdateState(newDb, transaction, migration, done, batch.SelectExecutionTime + batch.InsertsExecutionTime);
                    var state = SlowMigrationStateStorageTools.GetState(newDb, transaction);
                    MigrationProgressTools.Update(newDb, new MigrationProgress((int)state.MigratedRows, (int)state.TotalRows, DateTime.Now, state.RemainingTime, null), transaction);
                    transaction.Commit();
                }
                logger.WriteLine($"{migration.Name} migration: {done} of {migration.GetTotalRows(oldDb)} rows done");
            }

            // Runs only after the loop ends; if a run stops earlier, the indices stay disabled
            // until a later run completes this migration.
            using (var transaction = newDb.BeginTransaction())
            {
                migration.EnableIndices(newDb, transaction);
                transaction.Commit();
            }
        }
    }
}
