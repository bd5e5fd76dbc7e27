/*
 * Base for migrations that move a large table in repeated batches. Each MigrateNextBatch call runs
 * the subclass's select on the old connection and then its inserts on the new connection, timing
 * both phases into an ExecutingBatchResult. Helpers count the source rows once and cache the
 * count, switch the non-unique indexes of the target table inactive or active, and collect the
 * object IDs already in the new database in pages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataMigrator.Extensions;
using DataMigrator.Tools;
using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator.Migrations
{
    /// <summary>
    /// Count and timings of one batch; InsertedRows is whatever ExecuteInsertsNextBatch returns.
    /// </summary>
    struct ExecutingBatchResult
    {
        public int InsertedRows { get; set; }
        public TimeSpan SelectExecutionTime { get; set; }
        public TimeSpan InsertsExecutionTime { get; set; }
    }

    internal abstract class SlowMigration
    {
        protected readonly Logger Logger;
        protected readonly MappingManager MappingManager;
        protected readonly System.Diagnostics.Stopwatch StopWatch;

        /// <summary>
        /// Filled by the first GetTotalRows call and never refreshed afterwards.
        /// </summary>
        private int? _totalRowCounts = null;
        
        
        protected abstract string OldTableName { get; }
        protected abstract string NewTableName { get; }
        
        public abstract double TimeEstimationWeight { get; }
        public abstract SlowMigrationType Id { get; }
        public abstract string Name { get; }
        /// <summary>
        /// Gets the number of rows processed so far; how that selects the next batch is up to each
        /// subclass.
        /// </summary>
        protected abstract DataTable ExecuteSelectNextBatch(FbConnection oldMasterConnection, long migrationProcessedRows);
        protected abstract int ExecuteInsertsNextBatch(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction, DataTable selectedData);


        public enum SlowMigrationType
        {
            Fake = 0,
            Job = 1,
            UserSession = 2,
            Alert = 3,
            CounterHistory = 4,
            PrinterJob = 5,
            PrinterJobCounter = 6,
            PaymentSession = 7,
            PaymentBooking = 8,
            AuditLog = 9,
            ReplicationLog = 10,
            ReplicationOrigin = 11
        }

        protected SlowMigration(Logger logger, MappingManager mappingManager, int rowCountInBatch)
        {
            Logger = logger;
            MappingManager = mappingManager;
            RowCountInBatch = rowCountInBatch;
            StopWatch = new System.Diagnostics.Stopwatch();
        }

        public int RowCountInBatch { get; }

        protected long? LastSelectedId { get; set; } = null;

        /// <summary>
        /// Later calls return the cached count and do not use the connection argument. The boxed
        /// COUNT value is a long, so it must be unboxed as long before narrowing to int.
        /// </summary>
        public virtual int GetTotalRows(FbConnection connection)
        {
            if (!_totalRowCounts.HasValue)
            {
                string query = $"SELECT COUNT(*) FROM {OldTableName}";
                var dtTotalRows = connection.ExecuteCommandToDataTableRows(query);
                
                _totalRowCounts = (int) (long) dtTotalRows[0][0];
            }

            return _totalRowCounts.Value;
        }

        /// <summary>
        /// The stopwatch is an instance field, so it is reset at the end to start from zero next
        /// time. Restart zeroes it between phases: if the select takes 2 s and the inserts 5 s,
        /// InsertsExecutionTime is 5 s, not 7 s.
        /// </summary>
        public ExecutingBatchResult MigrateNextBatch(FbConnection oldMasterConnection, FbConnection newMasterConnection,
            FbTransaction transaction, long migrationProcessedRows)
        {
            var result = new ExecutingBatchResult();

            StopWatch.Start();
            var dataToInsert = ExecuteSelectNextBatch(oldMasterConnection, migrationProcessedRows);
            StopWatch.Stop();
            result.SelectExecutionTime = StopWatch.Elapsed;
            
            StopWatch.Restart();
            result.InsertedRows = ExecuteInsertsNextBatch(oldMasterConnection, newMasterConnection, transaction,
                dataToInsert);
            
            StopWatch.Stop();
            result.InsertsExecutionTime = StopWatch.Elapsed;
            StopWatch.Reset();

            return result;
        }

        /// <summary>
        /// Runs the generated block on the given transaction, issuing ALTER INDEX ... INACTIVE for
        /// each selected index of the new table.
        /// </summary>
        public void DisableIndices(FbConnection connection, FbTransaction transaction)
        {
            using (var command = new FbCommand(GenerateIndicesQuery(false), connection, transaction))
            {
                command.ExecuteNonQuery();
            }
        }

        public void EnableIndices(FbConnection connection, FbTransaction transaction)
        {
            using (var command = new FbCommand(GenerateIndicesQuery(true), connection, transaction))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Builds a Firebird EXECUTE BLOCK that loops over RDB$INDICES and runs one ALTER INDEX
        /// statement per index through EXECUTE STATEMENT. It selects only non-system, ascending
        /// (type 0), non-unique indexes whose table name equals NewTableName case-insensitively.
        /// NewTableName is placed directly into the SQL text.
        /// </summary>
        private string GenerateIndicesQuery(bool active)
        {
            return 
                "EXECUTE BLOCK AS\n" +
                "DECLARE VARIABLE generatedCommand VARCHAR(1000);\n" +
                "BEGIN\n" +
                $"FOR SELECT 'ALTER INDEX '||RDB$INDEX_NAME ||' {(active ? "ACTIVE" : "INACTIVE")};'\n" +
                "FROM RDB$INDICES\n" +
                "WHERE\n" +
                "(RDB$SYSTEM_FLAG IS NULL OR RDB$SYSTEM_FLAG = 0)\n" +
                "AND\n" +
                $"(RDB$INDEX_TYPE = 0 AND RDB$UNIQUE_FLAG = 0 AND UPPER(RDB$RELATION_NAME) = UPPER('{NewTableName}'))\n" +
                "INTO :generatedCommand\n" +
                "do EXECUTE STATEMENT :generatedCommand;\n" +
                "END";
        }
        
        /// <summary>
        /// Pages through objectinfo 100000 IDs at a time in ascending order, starting after lastId
        /// and stopping at the old generator value, and adds each page to a sorted set. It ends on
        /// an empty page or once the set exceeds maxItems, so it can overshoot: with maxItems
        /// 150000 it returns after the second page, holding 200000 IDs.
        /// </summary>
        protected SortedSet<int> GetMigratedObjectIds(FbConnection oldMasterConnection, FbConnection newMasterConnection,
            FbTransaction transaction, int? lastId = null, int? maxItems = null)
        {
            var result = new SortedSet<int>();

            long maxOldObjectId = 0;
            using (var command = new FbCommand("SELECT GEN_ID(GENORMOBJECTID,0) FROM RDB$DATABASE", oldMasterConnection))
                maxOldObjectId = (long) command.ExecuteScalar();
            
            while (true)
            {
                var ids = newMasterConnection.ExecuteCommandToDataTableRows(transaction,
                        "SELECT FIRST 100000 ID FROM objectinfo WHERE " +
                        $"{(lastId.HasValue ? $"ID > {lastId} AND " : "")}" +
                        $"ID <= {maxOldObjectId} " +
                        "ORDER BY ID")
                    .Select(x => (int) x["ID"])
                    .OrderBy(x => x);

                if (!ids.Any())
                    return result;
                
                result.UnionWith(ids);

                // The next page starts after the largest ID seen so far.
                lastId = ids.Last();

                if (maxItems.HasValue && result.Count > maxItems)
                    break;
            }

            return result;
        }
    }
}
