/*
 * Copies rows from the old PAYMENTBLOCK table into PAYMENTBOOKING in the new database, one batch
 * at a time, as a SlowMigration subclass. ExecuteSelectNextBatch reads the next page of source
 * rows from the old connection. ExecuteInsertsNextBatch then writes each of those rows to the new
 * connection inside the transaction the caller supplies, and keeps the source ID. The batch size
 * comes from RowCountInBatch and the offset from the count of rows already processed, both
 * supplied through the base class.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;

namespace DataMigrator.Migrations
{
    class PaymentBookingMigration : SlowMigration
    {
        public PaymentBookingMigration(Logger logger, MappingManager mappingManager, int rowCountInBatch) : base(logger, mappingManager, rowCountInBatch)
        {
        }

        public override SlowMigrationType Id => SlowMigrationType.PaymentBooking;

        public override string Name => "Payment booking";

        protected override string OldTableName => "PAYMENTBLOCK";

        protected override string NewTableName => "PAYMENTBOOKING";

        public override double TimeEstimationWeight => 0.5;

        protected override DataTable ExecuteSelectNextBatch(FbConnection oldMasterConnection, long migrationProcessedRows)
        {
            // Pages by offset: with RowCountInBatch 500 and 1000 rows already processed, this
            // returns the 1001st to 1500th rows in ID order. ORDER BY ID keeps pages stable
            // between calls, so while the source is unchanged no row is read twice or skipped.
            return oldMasterConnection.ExecuteCommandToDataTable($"SELECT FIRST {RowCountInBatch} SKIP {migrationProcessedRows} * FROM PAYMENTBLOCK ORDER BY ID");
        }

        protected override int ExecuteInsertsNextBatch(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction, DataTable selectedData)
        {
            var insertedRows = 0;
            // ID is passed in rather than generated, so booking IDs in the new table equal the
            // source IDs.
            using (var dstInserter = new FbCommand("INSERT INTO PAYMENTBOOKING (ID, PAYMENTSESSION_ID, TYPE, AMOUNT, SOURCE, CREATED) VALUES (@ID, @PAYMENTSESSION_ID, @TYPE, @AMOUNT, @SOURCE, @CREATED) ", newMasterConnection, transaction))
            {
                dstInserter.Parameters.Add(new FbParameter("ID", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAYMENTSESSION_ID", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("TYPE", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("AMOUNT", FbDbType.Double));
                dstInserter.Parameters.Add(new FbParameter("SOURCE", FbDbType.VarChar, 256));
                dstInserter.Parameters.Add(new FbParameter("CREATED", FbDbType.TimeStamp));
                // Prepared once and reused for every row of the batch, so only the parameter
                // values change from row to row.
                dstInserter.Prepare();

                foreach (DataRow row in selectedData.Rows)
                {                  
                    // Values are given in the same order the parameters were added above, so the
                    // two lists must change together.
                    dstInserter.SetParameterValuesAndExecute(row["ID"], row["PAYMENTSESSION_ID"], row["TYPE"], row["AMOUNT"], row["SOURCE"], row["CREATED"]);
                    insertedRows++;
                }
            }

            return insertedRows;
        }
    }
}
