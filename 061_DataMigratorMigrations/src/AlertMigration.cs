/*
 * Copies the ALERT table from the old Firebird database to the new one in batches.
 * ExecuteSelectNextBatch reads up to RowCountInBatch rows ordered by ID. ExecuteInsertsNextBatch
 * writes them through one prepared INSERT on the new connection and records the last ID it copied
 * in LastSelectedId. That shared value switches the next select from offset paging to key paging,
 * so each batch's inserts must run before the next batch is selected.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;

namespace DataMigrator.Migrations
{
    internal class AlertMigration : SlowMigration
    {
        public AlertMigration(Logger logger, MappingManager mappingManager, int rowCountInBatch) : base(logger, mappingManager, rowCountInBatch)
        {
        }

        public override SlowMigrationType Id => SlowMigrationType.Alert;
        public override string Name => "Alert";
        protected override string OldTableName => "ALERT";
        protected override string NewTableName => "ALERT";

        public override double TimeEstimationWeight => 0.49;

        protected override DataTable ExecuteSelectNextBatch(FbConnection oldMasterConnection, long migrationProcessedRows)
        {
            // While LastSelectedId is still empty, the count of rows already processed positions
            // the read, so a fresh run with 1000 rows per batch asks for FIRST 1000 SKIP 0.
            if (!LastSelectedId.HasValue)
            {
                return oldMasterConnection.ExecuteCommandToDataTable($"SELECT FIRST {RowCountInBatch} SKIP {migrationProcessedRows} * FROM ALERT ORDER BY ID");
            }

            // After a batch, reading resumes strictly above the last copied ID. If that batch
            // ended at ID 1523, this runs FIRST 1000 ... WHERE ID > 1523, which depends on both
            // queries ordering by ID.
            return oldMasterConnection.ExecuteCommandToDataTable($"SELECT FIRST {RowCountInBatch} * FROM ALERT WHERE ID > {LastSelectedId} ORDER BY ID");
        }

        protected override int ExecuteInsertsNextBatch(FbConnection oldMasterConnection,
            FbConnection newMasterConnection, FbTransaction transaction, DataTable selectedData)
        {
            int inserted = 0;

            using (FbCommand command = new FbCommand(
                @"INSERT INTO ALERT (ID, CREATIONDATE, RESOLVEDDATE, PRINTER_ID, SEVERITY, TRAINING,
                ALERTGROUP, ALERTGROUPIDX, CODE, LASTUPDATE) 
VALUES (@ID, @CREATIONDATE, @RESOLVEDDATE, @PRINTER_ID, @SEVERITY, @TRAINING, @ALERTGROUP, @ALERTGROUPIDX, @CODE, @LASTUPDATE) ",
                newMasterConnection, transaction))
            {
                command.Parameters.Add(new FbParameter("ID", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("CREATIONDATE", FbDbType.TimeStamp));
                command.Parameters.Add(new FbParameter("RESOLVEDDATE", FbDbType.TimeStamp));
                command.Parameters.Add(new FbParameter("PRINTER_ID", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("SEVERITY", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("TRAINING", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("ALERTGROUP", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("ALERTGROUPIDX", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("CODE", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("LASTUPDATE", FbDbType.TimeStamp));
                command.Prepare();

                foreach (DataRow row in selectedData.Rows)
                {
                    // The arguments follow the order in which the parameters were added above. The
                    // old PRINTERID column feeds PRINTER_ID, and LASTUPDATE gets the local time of
                    // this insert rather than a value from the old row.
                    command.SetParameterValuesAndExecute(
                        row["ID"],
                        row["CREATIONDATE"],
                        row["RESOLVEDDATE"],
                        row["PRINTERID"],
                        row["SEVERITY"],
                        row["TRAINING"],
                        row["ALERTGROUP"],
                        row["ALERTGROUPIDX"],
                        row["CODE"],
                        DateTime.Now);

                    inserted++;
                    // This is set on every row, so after the loop it holds the batch's largest ID
                    // because of the ORDER BY ID. The cast needs ID to hold an int.
                    LastSelectedId = (int)row["ID"];
                }
            }

            return inserted;
        }
    }
}
