/*
 * Moves print jobs from the old TBLJOBS table into the new JOB table in batches of RowCountInBatch
 * rows. Each batch is read by ExecuteSelectNextBatch and written by ExecuteInsertsNextBatch.
 * LastSelectedId ties the two together: the insert step records the ID of every row it writes, and
 * the next select resumes after that ID. Column names are mapped from the old underscore style to
 * the new names. OWNER_ID is passed through MappingManager, and LASTUPDATE is stamped with the
 * migration time.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;

namespace DataMigrator.Migrations
{
    class JobMigration : SlowMigration
    {
        public JobMigration(Logger logger,  MappingManager mappingManager, int rowCountInBatch) : base(logger, mappingManager, rowCountInBatch)
        {
        }

        public override SlowMigrationType Id => SlowMigrationType.Job;
        public override string Name => "Job";
        protected override string OldTableName => "TBLJOBS";
        protected override string NewTableName => "JOB";
        public override double TimeEstimationWeight => 0.6;

        /// <summary>
        /// Uses offset paging only until an ID has been recorded, then switches to keyset paging.
        /// For example, with RowCountInBatch 1000 and nothing recorded yet, a call with
        /// migrationProcessedRows 2000 reads rows 2001–3000 by ID order. If the last written ID was
        /// 5123, the next call reads the first 1000 rows with ID above 5123.
        /// </summary>
        protected override DataTable ExecuteSelectNextBatch(FbConnection oldMasterConnection, long migrationProcessedRows)
        {
            // LastSelectedId is null until ExecuteInsertsNextBatch has written at least one row,
            // so a fresh or resumed run starts from the processed-row count.
            if (LastSelectedId == null)
            {
                return oldMasterConnection.ExecuteCommandToDataTable(
                    $"SELECT FIRST {RowCountInBatch} SKIP {migrationProcessedRows} * FROM TBLJOBS ORDER BY ID");
            }
            else
            {
                // Filtering on ID avoids making the server walk past all earlier rows as SKIP
                // would, and ORDER BY ID keeps the resume point consistent.
                return oldMasterConnection.ExecuteCommandToDataTable(
                    $"SELECT FIRST {RowCountInBatch} * FROM TBLJOBS WHERE ID > {LastSelectedId} ORDER BY ID");
            }
        }

        /// <summary>
        /// Writes every row of selectedData with one prepared statement and returns how many rows
        /// were inserted in this batch.
        /// </summary>
        protected override int ExecuteInsertsNextBatch(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction, DataTable selectedData)
        {
            var migratedRows = 0;
            using (var fbNewInsertJobCommand = new FbCommand("INSERT INTO JOB (ID, STATE, CREATIONDATE, PRINTEDDATE, NAME, COMPUTER, SIZEINBYTES, " +
                                                              "OWNER_ID, PRINTER_ID, MONOCOUNT, COLORCOUNT, PAPER, DUPLEX, USERSESSION_ID, LANG, PROJECT_ID, SITE_ID, " +
                                                              "COPIES, SRCFMT, EXTERNALID, UUID, LASTUPDATE, STAPLING, PUNCHING, TONERSAVING) " +
                                                              "VALUES (@ID, @STATE, @CREATIONDATE, @PRINTEDDATE, @NAME, @COMPUTER, @SIZEINBYTES, @OWNER_ID, " +
                                                              "@PRINTER_ID, @MONOCOUNT, @COLORCOUNT, @PAPER, @DUPLEX, @USERSESSION_ID, @LANG, @PROJECT_ID, @SITE_ID, " +
                                                              "@COPIES, @SRCFMT, @EXTERNALID, @UUID, @LASTUPDATE, @STAPLING, @PUNCHING, @TONERSAVING) ",
                       newMasterConnection, transaction))
            {
                // These parameters are added in the same order as the values array built inside
                // the loop. The two lists must stay aligned when a column is added or removed.
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("ID", FbDbType.Integer));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("STATE", FbDbType.Integer));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("CREATIONDATE", FbDbType.TimeStamp));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("PRINTEDDATE", FbDbType.TimeStamp));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("NAME", FbDbType.VarChar, 128));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("COMPUTER", FbDbType.VarChar, 128));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("SIZEINBYTES", FbDbType.BigInt));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("OWNER_ID", FbDbType.Integer));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("PRINTER_ID", FbDbType.Integer));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("MONOCOUNT", FbDbType.Integer));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("COLORCOUNT", FbDbType.Integer));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("PAPER", FbDbType.Integer));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("DUPLEX", FbDbType.Integer));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("USERSESSION_ID", FbDbType.Integer));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("LANG", FbDbType.Integer));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("PROJECT_ID", FbDbType.Integer));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("SITE_ID", FbDbType.Integer));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("COPIES", FbDbType.Integer));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("SRCFMT", FbDbType.VarChar, 8));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("EXTERNALID", FbDbType.VarChar, 64));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("UUID", FbDbType.Char, 36));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("LASTUPDATE", FbDbType.TimeStamp));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("STAPLING", FbDbType.Integer));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("PUNCHING", FbDbType.Integer));
                fbNewInsertJobCommand.Parameters.Add(new FbParameter("TONERSAVING", FbDbType.Integer));
                // Preparing once lets every row in the batch reuse the same compiled statement,
                // with only the values changing.
                fbNewInsertJobCommand.Prepare();

                foreach (DataRow dataRow in selectedData.Rows)
                {
                    // Old names such as CREATION_DATE, SIZE_IN_BYTES, USERSESSIONID and PROJECTID
                    // are read here and land in CREATIONDATE, SIZEINBYTES, USERSESSION_ID and
                    // PROJECT_ID.
                    object[] parameters =
                    {
                        dataRow["ID"],
                        dataRow["STATE"],
                        dataRow["CREATION_DATE"],
                        dataRow["PRINTED_DATE"],
                        dataRow["NAME"],
                        dataRow["COMPUTER"],
                        dataRow["SIZE_IN_BYTES"],
                        MappingManager.TransformBuiltInId(dataRow["OWNER_ID"]),
                        dataRow["PRINTER_ID"],
                        dataRow["MONOCOUNT"],
                        dataRow["COLORCOUNT"],
                        dataRow["PAPER"],
                        dataRow["DUPLEX"],
                        dataRow["USERSESSIONID"],
                        dataRow["LANG"],
                        dataRow["PROJECTID"],
                        dataRow["SITE_ID"],
                        dataRow["COPIES"],
                        dataRow["SRCFMT"],
                        dataRow["EXTERNALID"],
                        dataRow["UUID"],
                        DateTime.Now,
                        dataRow["STAPLING"],
                        dataRow["PUNCHING"],
                        dataRow["TONERSAVING"],
                    };
                    fbNewInsertJobCommand.SetParameterValuesAndExecute(parameters);
                    migratedRows += 1;
                    // The ID is recorded only after the insert succeeds, so a failure leaves the
                    // resume point at the last row that was written. The cast needs ID to be a
                    // non-null integer.
                    LastSelectedId = (int)dataRow["ID"];
                }
            }
            
            return migratedRows;
        }
    }
}
