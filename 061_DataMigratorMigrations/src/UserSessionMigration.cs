/*
 * Converts rows of the old TBLPAGECOUNTS table into USERSESSION rows in the new database. For each
 * row whose mapped group is not DBNull, it also adds a PAGECOUNTGROUP link row. Batches are read
 * in ID order. The first read pages by offset; after each insert pass, LastSelectedId holds the
 * last ID written, so later reads continue with IDs greater than that. Because the insert side
 * sets the key the next select uses, selects and inserts have to alternate. USER_ID and GROUP_ID
 * pass through MappingManager.TransformBuiltInId before being written, while most other columns
 * are copied, several under renamed fields.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;

namespace DataMigrator.Migrations
{
    class UserSessionMigration : SlowMigration
    {
        public UserSessionMigration(Logger logger, MappingManager mappingManager, int rowCountInBatch) : base(logger, mappingManager, rowCountInBatch)
        {
        }       

        public override SlowMigrationType Id => SlowMigrationType.UserSession;

        public override string Name => "User session";

        protected override string OldTableName => "TBLPAGECOUNTS";

        protected override string NewTableName => "USERSESSION";

        public override double TimeEstimationWeight => 1;

        /// <summary>
        /// Chooses between offset and key-based paging. While LastSelectedId is null, for example
        /// on the first call of a run that resumes after 3000 processed rows, it skips 3000 rows.
        /// Once a batch has been inserted, it asks for rows with an ID above the last one, for
        /// example ID &gt; 4172, so the query no longer depends on the processed-row count.
        /// </summary>
        protected override DataTable ExecuteSelectNextBatch(FbConnection oldMasterConnection, long migrationProcessedRows)
        {
            if (LastSelectedId == null)
            {
                return oldMasterConnection.ExecuteCommandToDataTable($"SELECT FIRST {RowCountInBatch} SKIP {migrationProcessedRows} * FROM TBLPAGECOUNTS ORDER BY ID");
            }
            else
            {
                // Relies on ID order: since every batch is sorted by ID, the last row inserted has
                // the largest ID so far, and the strict > excludes it from the next batch.
                return oldMasterConnection.ExecuteCommandToDataTable($"SELECT FIRST {RowCountInBatch} * FROM TBLPAGECOUNTS WHERE ID > {LastSelectedId} ORDER BY ID");
            }
        }

        protected override int ExecuteInsertsNextBatch(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction, DataTable selectedData)
        {
            var insertedRows = 0;
            // ID is copied from the source row, so each session keeps the ID it had in the old
            // table, and the link rows below can refer to it. The values for this statement are
            // passed positionally, so this column list, the parameter list and the value list in
            // the loop must all stay in the same order.
            using (var dstInserter = new FbCommand("INSERT INTO USERSESSION (ID, STATE, CREATIONDATE, FINISHDATE, USER_ID, ROLE_ID, PRINTER_ID, PRINTERMONO, PRINTERCOLOR, COPIERMONO, COPIERCOLOR, FAX, SCANNER, PAPERA4, PAPERA3, PAPERA5, PAPERB4, PAPERB5, PAPEROTHER, PAPERFOLIO, PAPERLEDGER, PAPERLEGAL, PAPERLETTER, PAPERSTATEMENT, PROJECT_ID, CREDIT, PRICELIST_ID, PRICE, PCCL1, PCCL2, PCCL3, CCCL1, CCCL2, CCCL3, CC1, LASTUPDATE, PAPER_SMALL_MONO, PAPER_LARGE_MONO, PAPER_SMALL_COLOR, PAPER_LARGE_COLOR, PAPER_SMALL_SINGLE_COLOR, PAPER_LARGE_SINGLE_COLOR, PAGE_SIMPLEX, PAGE_DUPLEX, PRICECOLOR) " +
                                              "VALUES (@ID, @STATE, @CREATIONDATE, @FINISHDATE, @USER_ID, @ROLE_ID, @PRINTER_ID, @PRINTERMONO, @PRINTERCOLOR, @COPIERMONO, @COPIERCOLOR, @FAX, @SCANNER, @PAPERA4, @PAPERA3, @PAPERA5, @PAPERB4, @PAPERB5, @PAPEROTHER, @PAPERFOLIO, @PAPERLEDGER, @PAPERLEGAL, @PAPERLETTER, @PAPERSTATEMENT, @PROJECT_ID, @CREDIT, @PRICELIST_ID, @PRICE, @PCCL1, @PCCL2, @PCCL3, @CCCL1, @CCCL2, @CCCL3, @CC1, @LASTUPDATE, @PAPER_SMALL_MONO, @PAPER_LARGE_MONO, @PAPER_SMALL_COLOR, @PAPER_LARGE_COLOR, @PAPER_SMALL_SINGLE_COLOR, @PAPER_LARGE_SINGLE_COLOR, @PAGE_SIMPLEX, @PAGE_DUPLEX, @PRICECOLOR) ", newMasterConnection, transaction))
            {
                dstInserter.Parameters.Add(new FbParameter("ID", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("STATE", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("CREATIONDATE", FbDbType.TimeStamp));
                dstInserter.Parameters.Add(new FbParameter("FINISHDATE", FbDbType.TimeStamp));
                dstInserter.Parameters.Add(new FbParameter("USER_ID", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("ROLE_ID", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PRINTER_ID", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PRINTERMONO", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PRINTERCOLOR", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("COPIERMONO", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("COPIERCOLOR", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("FAX", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("SCANNER", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPERA4", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPERA3", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPERA5", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPERB4", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPERB5", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPEROTHER", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPERFOLIO", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPERLEDGER", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPERLEGAL", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPERLETTER", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPERSTATEMENT", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PROJECT_ID", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("CREDIT", FbDbType.Double));
                dstInserter.Parameters.Add(new FbParameter("PRICELIST_ID", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PRICE", FbDbType.Double));
                dstInserter.Parameters.Add(new FbParameter("PCCL1", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PCCL2", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PCCL3", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("CCCL1", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("CCCL2", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("CCCL3", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("CC1", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("LASTUPDATE", FbDbType.TimeStamp));
                dstInserter.Parameters.Add(new FbParameter("PAPER_SMALL_MONO", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPER_LARGE_MONO", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPER_SMALL_COLOR", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPER_LARGE_COLOR", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPER_SMALL_SINGLE_COLOR", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAPER_LARGE_SINGLE_COLOR", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAGE_SIMPLEX", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PAGE_DUPLEX", FbDbType.Integer));
                dstInserter.Parameters.Add(new FbParameter("PRICECOLOR", FbDbType.Double));
                // Both commands are prepared once per batch and bound to the caller's transaction,
                // so session rows and their group links are written in the same unit of work.
                dstInserter.Prepare();

                // Link rows get generator IDs. PAGECOUNT_ID receives the USERSESSION ID, and
                // GROUP_ID receives the mapped group.
                using (var userSessionGroupInserter = new FbCommand("INSERT INTO PAGECOUNTGROUP (ID, PAGECOUNT_ID, GROUP_ID) VALUES (GEN_ID(GENGENERICID, 1), @PAGECOUNT_ID, @GROUP_ID)", newMasterConnection, transaction))
                {
                    userSessionGroupInserter.Parameters.Add(new FbParameter("PAGECOUNT_ID", FbDbType.Integer));
                    userSessionGroupInserter.Parameters.Add(new FbParameter("GROUP_ID", FbDbType.Integer));
                    userSessionGroupInserter.Prepare();

                    foreach (DataRow row in selectedData.Rows)
                    {
                        // Computed once because it feeds both ROLE_ID of the session and GROUP_ID
                        // of the link row.
                        var mappedGroupId = MappingManager.TransformBuiltInId(row["GROUP_ID"]);
                        // Several source and target names differ, for example CREATION_DATE to
                        // CREATIONDATE, PROJECTID to PROJECT_ID and PAPER_A5 to PAPERA5.
                        // LASTUPDATE gets the local time of the migration run rather than a source
                        // value.
                        dstInserter.SetParameterValuesAndExecute(row["ID"], row["STATE"], row["CREATION_DATE"], row["FINISHDATE"], MappingManager.TransformBuiltInId(row["USER_ID"]), mappedGroupId, row["PRINTER_ID"], row["PRINTER_MONO"], row["PRINTER_COLOR"], row["COPIER_MONO"], row["COPIER_COLOR"], row["FAX"], row["SCANNER"], row["PAPERA4"], row["PAPERA3"], row["PAPER_A5"], row["PAPER_B4"], row["PAPER_B5"], row["PAPEROTHER"], row["PAPER_FOLIO"], row["PAPER_LEDGER"], row["PAPER_LEGAL"], row["PAPER_LETTER"], row["PAPER_STATEMENT"], row["PROJECTID"], row["CREDIT"], row["PRICELISTID"], row["PRICE"], row["PCCL1"], row["PCCL2"], row["PCCL3"], row["CCCL1"], row["CCCL2"], row["CCCL3"], row["CC1"], DateTime.Now, row["PAPER_SMALL_MONO"], row["PAPER_LARGE_MONO"], row["PAPER_SMALL_COLOR"], row["PAPER_LARGE_COLOR"], row["PAPER_SMALL_SINGLE_COLOR"], row["PAPER_LARGE_SINGLE_COLOR"], row["PAGE_SIMPLEX"], row["PAGE_DUPLEX"], row["PRICECOLOR"]);
                        // The unbox must go through int: the cell holds a boxed int, and casting
                        // the object straight to long would throw InvalidCastException. It is set
                        // after the session insert, so an exception from that insert leaves the
                        // previous value in place.
                        LastSelectedId = (long)(int)row["ID"];
                        // When the mapped group is DBNull, no link row is written; the session
                        // itself is still inserted, with ROLE_ID set to DBNull.
                        if (mappedGroupId != DBNull.Value)
                        {
                            // LastSelectedId now holds the ID just written to USERSESSION, so it
                            // serves as PAGECOUNT_ID.
                            userSessionGroupInserter.SetParameterValuesAndExecute(LastSelectedId, mappedGroupId);
                        }
                        insertedRows++;
                    }
                }
            }

            // Counts session rows only; group link rows are not included in this number.
            return insertedRows;
        }
    }
}
