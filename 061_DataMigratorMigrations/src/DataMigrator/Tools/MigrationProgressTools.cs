/*
 * Keeps a single progress record, always with ID 1, in a MIGRATIONPROGRESS table in the database
 * behind the given connection. Create builds the table and must run before Initialize inserts the
 * row. After that, Update overwrites the counters, and UpdateErrorMessage changes only the error
 * text. Read returns null when the table does not exist. Delete drops the table if it is there.
 */
using DataMigrator.Extensions;

using System;
using System.Diagnostics.CodeAnalysis;

using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator.Tools
{
    public static class MigrationProgressTools
    {
        /// <summary>
        /// Firebird stores unquoted names in upper case, and the existence checks compare against
        /// this value exactly, so it has to stay upper case.
        /// </summary>
        private const string MigrationProgressTableName = "MIGRATIONPROGRESS";

        #region Methods

        internal static void Create(FbConnection connection, FbTransaction transaction)
        {
            // The primary key is added by a separate ALTER statement after the table exists.
            // ERRORMESSAGE is limited to 4096 characters, which is the same limit
            // UpdateErrorMessage truncates to.
            var createCommandText = "CREATE TABLE MIGRATIONPROGRESS (ID INTEGER NOT NULL, PROCESSEDROWS INTEGER NOT NULL, TOTALROWS INTEGER NOT NULL, " + "REMAININGTIMEINSEC INTEGER NOT NULL,UPDATED TIMESTAMP NOT NULL, ERRORMESSAGE VARCHAR(4096));";
            connection.ExecuteCommand(transaction, createCommandText);

            var alterCommandText = "ALTER TABLE MIGRATIONPROGRESS ADD CONSTRAINT PK_MIGRATIONPROGRESS PRIMARY KEY (ID);";
            connection.ExecuteCommand(transaction, alterCommandText);
        }

        internal static void Initialize(FbConnection connection, FbTransaction transaction, MigrationProgress migrationProgress)
        {
            var commandText = "INSERT INTO MIGRATIONPROGRESS (ID, PROCESSEDROWS, TOTALROWS, REMAININGTIMEINSEC, UPDATED, ERRORMESSAGE) "
                   + "VALUES (@ID, @PROCESSEDROWS, @TOTALROWS, @REMAININGTIMEINSEC, @UPDATED, @ERRORMESSAGE)";

            // The record is always inserted with ID 1 and a null ERRORMESSAGE. Remaining time is
            // stored as whole seconds, so 90.7 seconds becomes 90. UPDATED uses local time.
            connection.ExecuteCommand(transaction, commandText, ("ID", 1), 
                                      ("PROCESSEDROWS", migrationProgress.ProcessedRows), 
                                      ("TOTALROWS", migrationProgress.TotalRows),
                                      ("UPDATED", DateTime.Now),
                                      ("REMAININGTIMEINSEC", (int)migrationProgress.RemainingTime.TotalSeconds),
                                      ("ERRORMESSAGE", null));
        }

        internal static MigrationProgress Read(FbConnection connection)
        {
            // This check runs without a transaction. A missing table produces null rather than an
            // empty progress, so callers can tell "never created or already dropped" apart from
            // "not started".
            var tableExistCheckCommandText = $"SELECT 1 FROM RDB$RELATIONS WHERE RDB$RELATION_NAME = '{MigrationProgressTableName}'";

            var changesTableExistRow = connection.ExecuteCommandToDataTableRows(tableExistCheckCommandText);
            if (changesTableExistRow.Length == 0)
            {
                return null;
            }

            var commandText = $"SELECT * FROM MIGRATIONPROGRESS WHERE ID = 1";
            var rows = connection.ExecuteCommandToDataTableRows(commandText);
            if (rows.Length == 0)
            {
                // The table exists but Initialize has not inserted the row yet, so zero progress
                // with the current time is returned.
                return new MigrationProgress(0, 0, DateTime.Now, new TimeSpan(), null);
            }

            var row = rows[0];
            // The stored seconds are rebuilt into a TimeSpan, and ERRORMESSAGE may come back as
            // null.
            return new MigrationProgress((int)row["PROCESSEDROWS"],
                                         (int)row["TOTALROWS"],
                                         (DateTime)row["UPDATED"],
                                         new TimeSpan(0, 0, (int)row["REMAININGTIMEINSEC"]),
                                         row.GetValueOrNull<string>("ERRORMESSAGE"));
        }

        internal static void Update(FbConnection connection, MigrationProgress migrationProgress, FbTransaction transaction)
        {
            string updateCommand = "UPDATE MIGRATIONPROGRESS SET PROCESSEDROWS = @PROCESSEDROWS, TOTALROWS = @TOTALROWS, UPDATED = @UPDATED,"
                                   + " REMAININGTIMEINSEC = @REMAININGTIMEINSEC, ERRORMESSAGE = @ERRORMESSAGE WHERE ID = 1;";

            // Every update resets ERRORMESSAGE to null. Only row 1 is touched, so nothing changes
            // if Initialize never ran.
            connection.ExecuteCommand(transaction, updateCommand, ("PROCESSEDROWS", migrationProgress.ProcessedRows),
                                      ("TOTALROWS", migrationProgress.TotalRows),
                                      ("UPDATED", DateTime.Now), 
                                      ("REMAININGTIMEINSEC", (int)migrationProgress.RemainingTime.TotalSeconds), 
                                      ("ERRORMESSAGE", null));
        }

        internal static void UpdateErrorMessage(FbConnection connection, string errorMessage)
        {
            var commandText = "UPDATE MIGRATIONPROGRESS SET ERRORMESSAGE = @ERRORMESSAGE WHERE ID = 1";

            // This runs without a transaction. errorMessage must not be null, because its Length
            // is read. Text longer than the column is cut, so a 5000-character message keeps its
            // first 4096 characters.
            connection.ExecuteCommand(commandText, ("ERRORMESSAGE", errorMessage.Substring(0, Math.Min(errorMessage.Length, 4096))));
        }

        internal static void Delete(FbConnection connection, FbTransaction transaction)
        {
            // The existence check makes Delete a no-op when the table is absent, so repeated calls
            // do not fail on DROP TABLE.
            var tableExistCheckCommandText = $"SELECT 1 FROM RDB$RELATIONS WHERE RDB$RELATION_NAME = '{MigrationProgressTableName}'";

            var rows = connection.ExecuteCommandToDataTableRows(transaction, tableExistCheckCommandText);
            if (rows.Length == 0)
            {
                return;
            }

            connection.ExecuteCommand(transaction, "DROP TABLE MIGRATIONPROGRESS;");
        }

        public static MigrationProgress Read(string connectionString)
        {
            // Opens its own connection and disposes it after the read. Unlike the other methods,
            // the caller does not need to hold a connection.
            using (var connection = new FbConnection(connectionString))
            {
                connection.Open();

                return Read(connection);
            }
        }

        #endregion
    }
}
