/*
 * Copies PAYMENTSESSION rows from the old database into the PAYMENTSESSION table of the new one,
 * in batches. The select side pages through the source by ID with FIRST/SKIP. The insert side runs
 * one prepared INSERT per selected row on the new connection, within the supplied transaction.
 * Unlike the booking migration, ID is not in the column list, so the source ID is not carried
 * over.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace DataMigrator.Migrations
{
    class PaymentSessionMigration : SlowMigration
    {
        public PaymentSessionMigration(Logger logger, MappingManager mappingManager, int rowCountInBatch) : base(logger, mappingManager, rowCountInBatch)
        {
        }

        public override SlowMigrationType Id => SlowMigrationType.PaymentSession;

        public override string Name => "Payment session";

        protected override string OldTableName => "PAYMENTSESSION";

        protected override string NewTableName => "PAYMENTSESSION";

        public override double TimeEstimationWeight => 0.5;

        protected override DataTable ExecuteSelectNextBatch(FbConnection oldMasterConnection, long migrationProcessedRows)
        {
            // Offset paging: a batch size of 200 after 600 processed rows reads the 601st to 800th
            // rows in ID order.
            return oldMasterConnection.ExecuteCommandToDataTable($"SELECT FIRST {RowCountInBatch} SKIP {migrationProcessedRows} * FROM PAYMENTSESSION ORDER BY ID");
        }

        protected override int ExecuteInsertsNextBatch(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction, DataTable selectedData)
        {
            var insertedRows = 0;
            // Only five columns are written; ID is left out of the column list, so the new row
            // does not keep the source row's ID.
            using (var dstInserter = new FbCommand("INSERT INTO PAYMENTSESSION (STATE, USER_ID, SITE_ID, CREATED, CLOSED) VALUES (@STATE, @USER_ID, @SITE_ID, @CREATED, @CLOSED) RETURNING ID", newMasterConnection, transaction))
            {
                dstInserter.Parameters.Add(new FbParameter("STATE", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("USER_ID", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("SITE_ID", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("CREATED", FbDbType.TimeStamp));
                dstInserter.Parameters.Add(new FbParameter("CLOSED", FbDbType.TimeStamp));
                // Prepared once per batch and reused for every row, with only the parameter values
                // changing.
                dstInserter.Prepare();

                foreach (DataRow row in selectedData.Rows)
                {                  
                    // SITE_ID is set to the constant 660 for every row instead of a source column.
                    // The other four values come from the row, in the order the parameters were
                    // added.
                    dstInserter.SetParameterValuesAndExecute(row["STATE"], row["USER_ID"], 660, row["CREATED"], row["CLOSED"]);
                    insertedRows++;
                }
            }

            return insertedRows;
        }
    }
}
