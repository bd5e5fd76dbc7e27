/*
 * Copies PRINTERJOB rows from the old database to the new one in batches. It reads with FIRST/SKIP
 * ordered by ID and inserts each row with a single prepared statement inside the caller's
 * transaction. IDs are copied unchanged. The only renames are START_DATE, FINISH_DATE and
 * GROUP_ID, which become STARTDATE, FINISHDATE and ROLE_ID.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace DataMigrator.Migrations
{
    class PrinterJobMigration : SlowMigration
    {
        public PrinterJobMigration(Logger logger,  MappingManager mappingManager, int rowCountInBatch) : base(logger, mappingManager, rowCountInBatch)
        {
        }

        public override SlowMigrationType Id => SlowMigrationType.PrinterJob;
        public override string Name => "Printer job";
        protected override string OldTableName => "PRINTERJOB";
        protected override string NewTableName => "PRINTERJOB";
        public override double TimeEstimationWeight => 0.5;

        /// <summary>
        /// Always uses offset paging. LastSelectedId is never set here, so migrationProcessedRows
        /// alone positions each batch; for example, 1000 processed rows with a batch of 500 reads
        /// rows 1001–1500.
        /// </summary>
        protected override DataTable ExecuteSelectNextBatch(FbConnection oldMasterConnection, long migrationProcessedRows)
        {
            return oldMasterConnection.ExecuteCommandToDataTable(
                $"SELECT FIRST {RowCountInBatch} SKIP {migrationProcessedRows} * FROM PRINTERJOB ORDER BY ID");
        }

        protected override int ExecuteInsertsNextBatch(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction, DataTable selectedData)
        {
            var migratedRows = 0;
            using (var fbNewInsertPrinterJobCommand = new FbCommand("INSERT INTO PRINTERJOB (ID, STARTDATE, FINISHDATE, TYPE, USER_ID, " +
                                                              "ROLE_ID, PRINTER_ID, PROJECT_ID, JOB_ID) " +
                                                              "VALUES (@ID, @STARTDATE, @FINISHDATE, @TYPE, @USER_ID, @ROLE_ID, @PRINTER_ID, @PROJECT_ID, @JOB_ID) ",
                       newMasterConnection, transaction))
            {
                // The order of these parameters matches the values array built in the loop, and
                // the two must stay aligned.
                fbNewInsertPrinterJobCommand.Parameters.Add(new FbParameter("ID", FbDbType.Integer));
                fbNewInsertPrinterJobCommand.Parameters.Add(new FbParameter("STARTDATE", FbDbType.TimeStamp));
                fbNewInsertPrinterJobCommand.Parameters.Add(new FbParameter("FINISHDATE", FbDbType.TimeStamp));
                fbNewInsertPrinterJobCommand.Parameters.Add(new FbParameter("TYPE", FbDbType.VarChar, 32));
                fbNewInsertPrinterJobCommand.Parameters.Add(new FbParameter("USER_ID", FbDbType.Integer));
                fbNewInsertPrinterJobCommand.Parameters.Add(new FbParameter("ROLE_ID", FbDbType.Integer));
                fbNewInsertPrinterJobCommand.Parameters.Add(new FbParameter("PRINTER_ID", FbDbType.Integer));
                fbNewInsertPrinterJobCommand.Parameters.Add(new FbParameter("PROJECT_ID", FbDbType.Integer));
                fbNewInsertPrinterJobCommand.Parameters.Add(new FbParameter("JOB_ID", FbDbType.Integer));
                fbNewInsertPrinterJobCommand.Prepare();

                foreach (DataRow dataRow in selectedData.Rows)
                {
                    // The old GROUP_ID value is stored as ROLE_ID; every other column keeps its
                    // name apart from the date fields.
                    object[] parameters =
                    {
                        dataRow["ID"],
                        dataRow["START_DATE"],
                        dataRow["FINISH_DATE"],
                        dataRow["TYPE"],
                        dataRow["USER_ID"],
                        dataRow["GROUP_ID"],
                        dataRow["PRINTER_ID"],
                        dataRow["PROJECT_ID"],
                        dataRow["JOB_ID"],
                    };
                    fbNewInsertPrinterJobCommand.SetParameterValuesAndExecute(parameters);
                    // Counts rows inserted in this batch, which becomes the return value.
                    migratedRows += 1;
                }
            }

            return migratedRows;
        }
    }
}
