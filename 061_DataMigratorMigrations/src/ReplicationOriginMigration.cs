/*
 * Builds RPL_OBJECTORIGIN from the old RPL_TRANSLATE_ID table, producing one row per distinct ID.
 * Each ID's UIDs are merged with LIST and the largest is kept as RPLDB_ID. Batches are paged by ID
 * through LastSelectedId, as in the job migration. A sorted set of already-migrated object IDs,
 * fetched in chunks and refreshed once a batch reaches past its highest member, decides which IDs
 * are written. Duplicate-key failures are ignored so that existing origin rows do not stop the
 * run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator.Migrations
{
    class ReplicationOriginMigration : SlowMigration
    {
        public ReplicationOriginMigration(Logger logger, MappingManager mappingManager, int rowCountInBatch) : base(logger, mappingManager, rowCountInBatch)
        {
        }

        public override SlowMigrationType Id => SlowMigrationType.ReplicationOrigin;
        public override string Name => "Replication origin";
        protected override string OldTableName => "RPL_TRANSLATE_ID";
        protected override string NewTableName => "RPL_OBJECTORIGIN";
        public override double TimeEstimationWeight => 0.45;

        /// <summary>
        /// Object IDs returned by GetMigratedObjectIds; only IDs found here get an origin row.
        /// </summary>
        private SortedSet<int> _migratedIds;
        /// <summary>
        /// Highest ID currently held in _migratedIds, used to decide when to fetch the next chunk.
        /// </summary>
        private int? _lastIdInHashSet;

        private int?  _totalRowCounts;

        /// <summary>
        /// Counts distinct IDs rather than rows, because each batch row is one grouped ID. The
        /// result is cached after the first call, and the server's 64-bit count is narrowed to int.
        /// </summary>
        public override int GetTotalRows(FbConnection oldMasterConnection)
        {
            if (_totalRowCounts == null)
            {
                var q = "SELECT COUNT(DISTINCT(id)) FROM " + OldTableName;

                var rows = oldMasterConnection.ExecuteCommandToDataTableRows(q);
                _totalRowCounts = (int)(long)rows[0][0];
            }

            return _totalRowCounts.Value;
        }

        /// <summary>
        /// Each result row holds an ID and UIDS, a comma-joined list of that ID's UID values
        /// produced by LIST.
        /// </summary>
        protected override DataTable ExecuteSelectNextBatch(FbConnection oldMasterConnection, long migrationProcessedRows)
        {
            if (LastSelectedId == null)
            {
                return oldMasterConnection.ExecuteCommandToDataTable(
                    $"SELECT FIRST {RowCountInBatch} SKIP {migrationProcessedRows} ID, LIST(UID) as UIDS " +
                    "FROM RPL_TRANSLATE_ID GROUP BY ID ORDER BY ID");
            }
            else
            {
                return oldMasterConnection.ExecuteCommandToDataTable(
                    $"SELECT FIRST {RowCountInBatch} ID, LIST(UID) as UIDS " +
                    $"FROM RPL_TRANSLATE_ID WHERE ID > {LastSelectedId} GROUP BY ID ORDER BY ID");
            }
        }

        protected override int ExecuteInsertsNextBatch(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction, DataTable selectedData)
        {
            // On the first batch, fetches migrated IDs starting just below the batch's first ID.
            // Later batches refetch from the cached maximum once the batch's last ID reaches it.
            if (_migratedIds == null)
            {
                int firstIdInSelectedData = (int) selectedData.Rows[0]["ID"];
                _migratedIds = GetMigratedObjectIds(oldMasterConnection, newMasterConnection, transaction, firstIdInSelectedData - 1, 10000000);
                _lastIdInHashSet = _migratedIds.Last();
            }
            else if(_lastIdInHashSet <= (int) selectedData.Rows[selectedData.Rows.Count - 1]["ID"])
            {
                _migratedIds = GetMigratedObjectIds(oldMasterConnection, newMasterConnection, transaction, _lastIdInHashSet, 10000000);
                _lastIdInHashSet = _migratedIds.Last();
            }

            var total = 0;
            using (var comm = new FbCommand("INSERT INTO RPL_OBJECTORIGIN (OBJECT_ID, RPLDB_ID) VALUES (@OBJECT_ID, @RPLDB_ID)",
                       newMasterConnection, transaction))
            {
                comm.Parameters.Add(new FbParameter("OBJECT_ID", FbDbType.Integer));
                comm.Parameters.Add(new FbParameter("RPLDB_ID", FbDbType.Integer));
                comm.Prepare();
                
                foreach (DataRow dataRow in selectedData.Rows)
                {
                    total++;
                    LastSelectedId = (int)dataRow["ID"];
                    var objectId = MappingManager.TransformBuiltInId(dataRow["id"]);
                    
                    // Rows whose mapped ID is not in the set are skipped without inserting. They
                    // still count toward total, and LastSelectedId has already moved past them.
                    if (!_migratedIds.Contains((int) objectId))
                    {
                        continue;
                    }

                    // For example, UIDS "3,7,5" gives 7.
                    var maxId = ((string) dataRow["UIDS"]).Split(new[] { "," }, StringSplitOptions.None).Select(s => int.Parse(s)).Max();
                    try
                    {
                        comm.SetParameterValuesAndExecute(objectId, maxId);
                    }
                    catch(FbException e)
                    {
                        // Only unique-key violations are ignored, which leaves an existing origin
                        // row as it is; any other Firebird error aborts the batch.
                        if (e.ErrorCode != (int)FirebirdErrorCode.UniqueKeyViolation)
                        {
                            throw;
                        }
                    }
                }
            }
            
            // Returns the number of grouped IDs processed, including skipped ones, rather than the
            // number of rows inserted.
            return total;
        }

        public enum FirebirdErrorCode
        {
            UniqueKeyViolation = 335544665
        }
    }
}
