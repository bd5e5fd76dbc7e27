/*
 * Moves PRINTERJOB_COUNTER rows from the old database to the new one in batches, translating each
 * row's numeric COUNTER_CODE into a counter-type name. The first ExecuteSelectNextBatch call also
 * loads the whole COUNTERTYPE table into a dictionary kept on the instance.
 * ExecuteInsertsNextBatch reads that dictionary, so a select must run before any insert. Each
 * selected row becomes one insert on the new connection, with the ID drawn from the GENGENERICID
 * generator rather than copied from the source.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;
using System.Data;

namespace DataMigrator.Migrations
{
    class PrinterJobCounterMigration : SlowMigration
    {
        /// <summary>
        /// CODE-to-NAME lookup built from COUNTERTYPE. It stays null until the first select, then
        /// is reused for every later batch of this instance.
        /// </summary>
        Dictionary<int, string> _counterTypeMapping;

        public PrinterJobCounterMigration(Logger logger, MappingManager mappingManager, int rowCountInBatch) : base(logger, mappingManager, rowCountInBatch)
        {
        }

        public override SlowMigrationType Id => SlowMigrationType.PrinterJobCounter;

        public override string Name => "Printer job counter";

        protected override string OldTableName => "PRINTERJOB_COUNTER";

        protected override string NewTableName => "PRINTERJOB_COUNTER";

        public override double TimeEstimationWeight => 0.5;

        protected override DataTable ExecuteSelectNextBatch(FbConnection oldMasterConnection, long migrationProcessedRows)
        {
            // The lookup is loaded only once per instance, so COUNTERTYPE rows added after the
            // first batch are not seen.
            if (_counterTypeMapping == null)
            {
                _counterTypeMapping = new Dictionary<int, string>();
                // Dictionary.Add throws ArgumentException on a duplicate CODE, and the casts throw
                // InvalidCastException when CODE or NAME is NULL. Such source data therefore stops
                // the select instead of yielding a partial map.
                foreach (DataRow counterType in oldMasterConnection.ExecuteCommandToDataTable("SELECT CODE, NAME FROM COUNTERTYPE").Rows)
                {
                    _counterTypeMapping.Add((int)counterType["CODE"], (string)counterType["NAME"]);
                }
            }

            // Same offset paging as the other migrations: FIRST limits the page size, SKIP jumps
            // past rows already processed, and ORDER BY ID fixes the order.
            return oldMasterConnection.ExecuteCommandToDataTable($"SELECT FIRST {RowCountInBatch} SKIP {migrationProcessedRows} * FROM PRINTERJOB_COUNTER ORDER BY ID");
        }

        protected override int ExecuteInsertsNextBatch(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction, DataTable selectedData)
        {
            var insertedRows = 0;
            // GEN_ID(GENGENERICID, 1) advances the generator and uses the new value, so each
            // inserted row gets a fresh ID unrelated to its source ID.
            using (var dstInserter = new FbCommand("INSERT INTO PRINTERJOB_COUNTER (ID, PRINTERJOB_ID, TYPE, FORMAT, MEDIATYPE, DUPLEX, FRONT, BACK, SHEETS, MONO, COLOR, SINGLE) VALUES (GEN_ID(GENGENERICID, 1), @PRINTERJOB_ID, @TYPE, @FORMAT, @MEDIATYPE, @DUPLEX, @FRONT, @BACK, @SHEETS, @MONO, @COLOR, @SINGLE)", newMasterConnection, transaction))
            {
                dstInserter.Parameters.Add(new FbParameter("PRINTERJOB_ID", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("TYPE", FbDbType.VarChar, 32));
                dstInserter.Parameters.Add(new FbParameter("FORMAT", FbDbType.VarChar, 64));
                dstInserter.Parameters.Add(new FbParameter("MEDIATYPE", FbDbType.VarChar, 32));
                dstInserter.Parameters.Add(new FbParameter("DUPLEX", FbDbType.SmallInt));
                dstInserter.Parameters.Add(new FbParameter("FRONT", FbDbType.VarChar, 32));
                dstInserter.Parameters.Add(new FbParameter("BACK", FbDbType.VarChar, 32));
                dstInserter.Parameters.Add(new FbParameter("SHEETS", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("MONO", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("COLOR", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("SINGLE", FbDbType.Integer));
                // Prepared once and reused for every row; the values supplied below must follow
                // the order these parameters were added.
                dstInserter.Prepare();

                foreach (DataRow row in selectedData.Rows)
                {
                    // The counter type name fills the third parameter, FORMAT, while TYPE gets the
                    // source TYPE column. Indexing the dictionary throws KeyNotFoundException when
                    // a COUNTER_CODE has no COUNTERTYPE row, and the (int) cast throws if
                    // COUNTER_CODE is NULL. Either exception leaves this method partway through
                    // the batch.
                    dstInserter.SetParameterValuesAndExecute(row["PRINTERJOB_ID"], row["TYPE"], _counterTypeMapping[(int)row["COUNTER_CODE"]], row["MEDIATYPE"], row["DUPLEX"], row["FRONT"], row["BACK"], row["SHEETS"], row["MONO"], row["COLOR"], row["SINGLE"]);
                    insertedRows++;
                }
            }

            return insertedRows;
        }
    }
}
