/*
 * Tracks progress of slow migrations in a SlowMigrationState table, one row per migration ID, and
 * combines the rows into an overall estimate. Create builds the table. CreateMigrationRow then
 * upserts each migration's total row count and time weight. UpdateState records migrated rows
 * after each batch and adds the batch time. ReadState returns one migration's migrated count, and
 * GetState sums all rows into a MigrationState. Delete drops the table if it exists.
 */
using DataMigrator.Extensions;

using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator.Migrations
{
    /// <summary>
    /// Totals across every slow migration, as filled by GetState. GetState never sets Error.
    /// </summary>
    internal struct MigrationState
    {
        public long TotalRows { get; set; }
        public long MigratedRows { get; set; }
        public System.TimeSpan RemainingTime { get; set; }
        public string Error { get; set; }
    }

    internal static class SlowMigrationStateStorageTools
    {
        #region Constants

        /// <summary>
        /// Unquoted, so Firebird stores it as SLOWMIGRATIONSTATE; the existence check in Delete
        /// therefore compares with UPPER on both sides.
        /// </summary>
        private const string TableName = "SlowMigrationState";

        #endregion

        #region Methods

        internal static void Create(FbConnection connection, FbTransaction transaction)
        {
            // MIGRATEDROWS and TOTALTIMESPENT default to 0, so a row inserted with only ID,
            // TOTALROWS and the weight starts with no progress and no time spent.
            var createCommandText = $"CREATE TABLE {TableName} (" 
                              + "ID INTEGER NOT NULL," 
                              + "MIGRATEDROWS INTEGER DEFAULT 0 NOT NULL," 
                              + "TOTALROWS INTEGER NOT NULL,"
                              + "TIMEESTIMATIONWEIGHT DOUBLE PRECISION NOT NULL,"
                              + "TOTALTIMESPENT INT DEFAULT 0);";
            connection.ExecuteCommand(transaction, createCommandText);

            var alterCommandText = $"ALTER TABLE {TableName} ADD CONSTRAINT PK_SLOWMIGRATIONSTATE PRIMARY KEY(ID);";
            connection.ExecuteCommand(transaction, alterCommandText);
        }

        internal static void Delete(FbConnection connection, FbTransaction transaction)
        {
            var tableExistCheckCommandText = $"SELECT 1 FROM RDB$RELATIONS WHERE UPPER(RDB$RELATION_NAME) = UPPER('{TableName}')";

            var rows = connection.ExecuteCommandToDataTableRows(transaction, tableExistCheckCommandText);
            if (rows.Length == 0)
            {
                return;
            }

            connection.ExecuteCommand(transaction, $"DROP TABLE {TableName};");
        }

        internal static void CreateMigrationRow(FbConnection oldConnection, FbConnection newConnection, FbTransaction transaction, SlowMigration slowMigration)
        {
            // UPDATE OR INSERT matches on the primary key ID. Running it again for the same
            // migration replaces TOTALROWS and the weight but leaves MIGRATEDROWS and
            // TOTALTIMESPENT as they were.
            var commandText = $"UPDATE OR INSERT INTO {TableName} " 
                                   + "(ID, TOTALROWS, TIMEESTIMATIONWEIGHT) "
                                   + "VALUES (@ID, @TOTALROWS, @TIMEESTIMATIONWEIGHT)";

            newConnection.ExecuteCommand(transaction, commandText, ( "ID", (int)slowMigration.Id ),
                                         ( "TOTALROWS", slowMigration.GetTotalRows(oldConnection) ),
                                         ( "TIMEESTIMATIONWEIGHT", slowMigration.TimeEstimationWeight ));
        }

        internal static void UpdateState(FbConnection connection, FbTransaction transaction, SlowMigration slowMigration, int migratedRows, System.TimeSpan lastBatchTime)
        {
            // MIGRATEDROWS is overwritten with the running total passed in, while TOTALTIMESPENT
            // accumulates. Batches of 120 s and 45 s give 165. Time is cut to whole seconds, so a
            // batch under one second adds 0.
            var commandText = $"UPDATE {TableName} SET MIGRATEDROWS=@MIGRATEDROWS,TOTALTIMESPENT=TOTALTIMESPENT+@LASTBATCHTIME WHERE ID=@ID";

            connection.ExecuteCommand(transaction, commandText, ( "ID", (int)slowMigration.Id ), 
                                      ( "MIGRATEDROWS", migratedRows ),
                                      ("LASTBATCHTIME", (int)lastBatchTime.TotalSeconds));
        }

        internal static int ReadState(FbConnection connection, int slowMigrationId)
        {
            // Opens its own transaction on the connection. The ID is written into the SQL text,
            // and a missing row gives a null scalar, which is returned as 0 migrated rows.
            using (var transaction = connection.BeginTransaction())
            {
                var commandText = $"SELECT MIGRATEDROWS FROM {TableName}" + $" WHERE ID={slowMigrationId}";
                using (var command = new FbCommand(commandText, connection, transaction))
                {
                    object result = command.ExecuteScalar();

                    return result == null ? 0 : (int)result;
                }
            }
        }

        internal static MigrationState GetState(FbConnection connection, FbTransaction transaction)
        {
            var migrationState = new MigrationState();

            // The SUM query yields a single row holding totals over all migrations. Each count is
            // also weighted by its migration's TIMEESTIMATIONWEIGHT.
            var row = connection
                .ExecuteCommandToDataTableRows(transaction,
                                               $"SELECT SUM(MIGRATEDROWS * TIMEESTIMATIONWEIGHT) AS MIGRATEDROWSWEIGHTED,"
                                               + "SUM(TOTALROWS * TIMEESTIMATIONWEIGHT) AS TOTALROWSWEIGHTED,"
                                               + "SUM(MIGRATEDROWS) AS MIGRATEDROWS,"
                                               + $"SUM(TOTALROWS) AS TOTALROWS,SUM(TOTALTIMESPENT) AS TOTALTIMESPENT FROM {TableName}");

            foreach (var r in row)
            {
                migrationState.MigratedRows = (long)r["MIGRATEDROWS"];
                migrationState.TotalRows = (long)r["TOTALROWS"];

                // The guard avoids dividing by zero before any weighted row is migrated, and
                // RemainingTime then stays zero. Otherwise the estimate is remaining weighted rows
                // times seconds per weighted row so far. For example, 1000 total, 250 migrated and
                // 100 s spent give (1000 - 250) * (100 / 250) = 300 s.
                if ((double)r["MIGRATEDROWSWEIGHTED"] > 0)
                {
                    migrationState.RemainingTime = new System.TimeSpan(0, 0, (int)((((double)r["TOTALROWSWEIGHTED"]) - ((double)r["MIGRATEDROWSWEIGHTED"])) * ((long)r["TOTALTIMESPENT"] / (double)r["MIGRATEDROWSWEIGHTED"])));
                }
            }

            return migrationState;
        }

        #endregion
    }
}
