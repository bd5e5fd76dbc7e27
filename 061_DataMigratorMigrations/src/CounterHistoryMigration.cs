/*
 * Copies COUNTERHISTORY from the old Firebird database to the new one in batches.
 * ExecuteSelectNextBatch pages purely by offset, ordered by CREATED and then RDB$DB_KEY.
 * ExecuteInsertsNextBatch writes each fetched row through one prepared 39-column INSERT on the new
 * connection within the caller's transaction. Several old column names differ from the new ones
 * and are mapped in the argument list. No last key is kept here, so the processed-row count passed
 * in is the only position carried between batches.
 */
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using DataMigrator.Extensions;

namespace DataMigrator.Migrations
{
    internal class CounterHistoryMigration : SlowMigration
    {
        public CounterHistoryMigration(Logger logger, MappingManager mappingManager, int rowCountInBatch) : base(logger, mappingManager, rowCountInBatch)
        {
            
        }

        public override SlowMigrationType Id => SlowMigrationType.CounterHistory;
        public override string Name => "Counter history";
        /// <summary>
        /// Old and new tables share the name; only some column names differ between them.
        /// </summary>
        protected override string OldTableName => "COUNTERHISTORY";
        protected override string NewTableName => "COUNTERHISTORY";

        public override double TimeEstimationWeight => 0.54;

        protected override DataTable ExecuteSelectNextBatch(
            FbConnection oldMasterConnection, long migrationProcessedRows)
        {
            // Every call reads from the start of the ordering and skips migrationProcessedRows
            // rows, so with 1000 rows per batch the third call is FIRST 1000 SKIP 2000.
            // RDB$DB_KEY, Firebird's internal row locator, breaks ties between rows with the same
            // CREATED value so that they come back in a fixed order within the query.
            return oldMasterConnection.ExecuteCommandToDataTable(
                $"SELECT FIRST { RowCountInBatch } SKIP { migrationProcessedRows } * FROM COUNTERHISTORY ORDER BY CREATED, RDB$DB_KEY");
        }

        protected override int ExecuteInsertsNextBatch(FbConnection oldMasterConnection,
            FbConnection newMasterConnection, FbTransaction transaction, DataTable selectedData)
        {
            // Counts the inserts whose execute call returned; this count is the method's result
            // for the batch.
            int inserted = 0;

            // One command is built per batch and bound to both the new connection and the passed
            // transaction, so these inserts commit or roll back together with that transaction.
            using (FbCommand command = new FbCommand(
                @"INSERT INTO COUNTERHISTORY (CREATED, PRINTER_ID, PRINTERMONO, PRINTERCOLOR, COPIERMONO, COPIERCOLOR, FAXCNT, SCANNER, PRINTERMONO_D, 
PRINTERCOLOR_D, COPIERMONO_D, COPIERCOLOR_D, PCCL1, PCCL2, PCCL3, CCCL1, CCCL2, CCCL3, PAPERA4, PAPERA3, PAPERA5, PAPEROTHER, LEVELC, LEVELM, LEVELY, 
LEVELK, CAPAC, CAPAM, CAPAY, CAPAK, PAPERB4, PAPERB5, PAPERFOLIO, PAPERLEDGER, PAPERLEGAL, PAPERLETTER, PAPERSTATEMENT, PAGE_SIMPLEX, PAGE_DUPLEX)
VALUES (@CREATED, @PRINTER_ID, @PRINTERMONO, @PRINTERCOLOR, @COPIERMONO, @COPIERCOLOR, @FAXCNT, @SCANNER, @PRINTERMONO_D, @PRINTERCOLOR_D, @COPIERMONO_D,
@COPIERCOLOR_D, @PCCL1, @PCCL2, @PCCL3, @CCCL1, @CCCL2, @CCCL3, @PAPERA4, @PAPERA3, @PAPERA5, @PAPEROTHER, @LEVELC, @LEVELM, @LEVELY, @LEVELK, @CAPAC,
@CAPAM, @CAPAY, @CAPAK, @PAPERB4, @PAPERB5, @PAPERFOLIO, @PAPERLEDGER, @PAPERLEGAL, @PAPERLETTER, @PAPERSTATEMENT, @PAGE_SIMPLEX, @PAGE_DUPLEX)",
                newMasterConnection, transaction))
            {
                // The types follow the new columns: CREATED is sent as a timestamp, and each of
                // the other 38 values is sent as an integer.
                command.Parameters.Add(new FbParameter("CREATED", FbDbType.TimeStamp));
                command.Parameters.Add(new FbParameter("PRINTER_ID", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PRINTERMONO", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PRINTERCOLOR", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("COPIERMONO", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("COPIERCOLOR", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("FAXCNT", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("SCANNER", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PRINTERMONO_D", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PRINTERCOLOR_D", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("COPIERMONO_D", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("COPIERCOLOR_D", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PCCL1", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PCCL2", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PCCL3", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("CCCL1", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("CCCL2", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("CCCL3", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PAPERA4", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PAPERA3", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PAPERA5", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PAPEROTHER", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("LEVELC", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("LEVELM", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("LEVELY", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("LEVELK", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("CAPAC", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("CAPAM", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("CAPAY", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("CAPAK", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PAPERB4", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PAPERB5", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PAPERFOLIO", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PAPERLEDGER", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PAPERLEGAL", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PAPERLETTER", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PAPERSTATEMENT", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PAGE_SIMPLEX", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("PAGE_DUPLEX", FbDbType.Integer));
                // The statement is prepared once so every row of the batch reuses it, with only
                // the parameter values changing.
                command.Prepare();

                foreach (DataRow row in selectedData.Rows)
                {
                    // The arguments line up in order with the 39 parameters added above. Old names
                    // that contain an underscore feed the new names without one: PRINTER_MONO,
                    // COPIER_COLOR_D, PAPER_A5 and PAPER_B4 through PAPER_STATEMENT. PRINTER_ID,
                    // FAXCNT, the PCCL, CCCL, LEVEL and CAPA columns, PAPERA4, PAPERA3,
                    // PAPEROTHER, PAGE_SIMPLEX and PAGE_DUPLEX keep the same name.
                    command.SetParameterValuesAndExecute(row["CREATED"],
                        row["PRINTER_ID"],
                        row["PRINTER_MONO"],
                        row["PRINTER_COLOR"],
                        row["COPIER_MONO"],
                        row["COPIER_COLOR"],
                        row["FAXCNT"],
                        row["SCANNER"],
                        row["PRINTER_MONO_D"],
                        row["PRINTER_COLOR_D"],
                        row["COPIER_MONO_D"],
                        row["COPIER_COLOR_D"],
                        row["PCCL1"],
                        row["PCCL2"],
                        row["PCCL3"],
                        row["CCCL1"],
                        row["CCCL2"],
                        row["CCCL3"],
                        row["PAPERA4"],
                        row["PAPERA3"],
                        row["PAPER_A5"],
                        row["PAPEROTHER"],
                        row["LEVELC"],
                        row["LEVELM"],
                        row["LEVELY"],
                        row["LEVELK"],
                        row["CAPAC"],
                        row["CAPAM"],
                        row["CAPAY"],
                        row["CAPAK"],
                        row["PAPER_B4"],
                        row["PAPER_B5"],
                        row["PAPER_FOLIO"],
                        row["PAPER_LEDGER"],
                        row["PAPER_LEGAL"],
                        row["PAPER_LETTER"],
                        row["PAPER_STATEMENT"],
                        row["PAGE_SIMPLEX"],
                        row["PAGE_DUPLEX"]);

                    // Nothing here catches exceptions. A failing row is therefore never counted,
                    // and its exception leaves the method.
                    inserted++;
                }
            }

            return inserted;
        }
    }
}
