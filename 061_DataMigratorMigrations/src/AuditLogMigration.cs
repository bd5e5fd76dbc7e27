/*
 * Copies the old AUDITLOG table into the new one in batches, together with the AUDITLOGPROPERTY
 * rows of the entries it keeps. The two overrides work as a pair: ExecuteSelectNextBatch fetches
 * the next rows in ID order, and ExecuteInsertsNextBatch writes them. While writing,
 * ExecuteInsertsNextBatch records LastSelectedId, which the next select resumes from. An entry is
 * written only if its OBJECT_ID is not excluded, and only if its built-in mapped ID is null or
 * found in the set of migrated object IDs.
 */
using DataMigrator.Exceptions;
using DataMigrator.Uploader;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator.Migrations
{
    internal class AuditLogMigration : SlowMigration
    {
        /// <summary>
        /// Holds the migrated object IDs returned by GetMigratedObjectIds. It is filled on the
        /// first insert batch and reused for every later batch of this instance.
        /// </summary>
        private SortedSet<int> _migratedIds;

        public AuditLogMigration(Logger logger, MappingManager mappingManager, int rowCountInBatch) 
            : base(logger, mappingManager, rowCountInBatch)
        {
        }

        public override SlowMigrationType Id => SlowMigrationType.AuditLog;

        public override string Name => "Audit log";

        protected override string OldTableName => "AUDITLOG";

        protected override string NewTableName => "AUDITLOG";

        public override double TimeEstimationWeight => 0.5;

        protected override DataTable ExecuteSelectNextBatch(
            FbConnection oldMasterConnection,
            long migrationProcessedRows)
        {
            // Before any ID has been remembered, the start position comes from
            // migrationProcessedRows. For example, 2000 processed rows and a batch size of 1000
            // give FIRST 1000 SKIP 2000.
            if (!LastSelectedId.HasValue)
            {
                return oldMasterConnection.ExecuteCommandToDataTable(
                    $"SELECT FIRST {RowCountInBatch} SKIP {migrationProcessedRows} * " +
                    "FROM AUDITLOG ORDER BY ID");
            }
            else
            {
                // Once an ID is known, paging continues with WHERE ID > LastSelectedId. This
                // depends on rows being handled in ascending ID order, which the ORDER BY
                // guarantees.
                return oldMasterConnection.ExecuteCommandToDataTable(
                    $"SELECT FIRST {RowCountInBatch} * " +
                    $"FROM AUDITLOG WHERE ID > {LastSelectedId} ORDER BY ID");
            }
        }

        protected override int ExecuteInsertsNextBatch(
            FbConnection oldMasterConnection,
            FbConnection newMasterConnection,
            FbTransaction transaction,
            DataTable selectedData)
        {
            // Holds the IDs of the entries actually written in this batch. It is a sorted set so
            // that First and Last give the ID range for the property query below.
            SortedSet<int> migratedAuditLogIds = new SortedSet<int>();
            if (_migratedIds == null)
            {
                // The set is loaded once, lazily, because this method needs both connections and
                // the transaction to build it.
                _migratedIds = GetMigratedObjectIds(oldMasterConnection, newMasterConnection, transaction);
            }
            int insertedRows = 0;

            using (var insertAuditLog = new FbCommand(
                "INSERT INTO AUDITLOG (ID, CREATED, OBJECT_ID, ACTION, " +
                    "DISPLAYNAME, AUTHOR_ID, CONTEXT, SOURCE, CLASS) " +
                "VALUES (@ID, @CREATED, @OBJECT_ID, @ACTION, @DISPLAYNAME, @AUTHOR_ID, @CONTEXT, @SOURCE, @CLASS) " +
                "", newMasterConnection, transaction))
            {
                insertAuditLog.Parameters.Add(new FbParameter("ID", FbDbType.Integer));
                insertAuditLog.Parameters.Add(new FbParameter("CREATED", FbDbType.TimeStamp));
                insertAuditLog.Parameters.Add(new FbParameter("OBJECT_ID", FbDbType.Integer));
                insertAuditLog.Parameters.Add(new FbParameter("ACTION", FbDbType.Char, 1));
                insertAuditLog.Parameters.Add(new FbParameter("DISPLAYNAME", FbDbType.VarChar, 512));
                insertAuditLog.Parameters.Add(new FbParameter("AUTHOR_ID", FbDbType.Integer));
                insertAuditLog.Parameters.Add(new FbParameter("CONTEXT", FbDbType.VarChar, 256));
                insertAuditLog.Parameters.Add(new FbParameter("SOURCE", FbDbType.VarChar, 256));
                insertAuditLog.Parameters.Add(new FbParameter("CLASS", FbDbType.VarChar, 128));
                // Prepared once, then executed for each row with new parameter values.
                insertAuditLog.Prepare();

                foreach (DataRow row in selectedData.Rows)
                {
                    // Every row read counts toward the returned total, including rows skipped
                    // below. The result therefore reflects rows read, not rows written.
                    insertedRows++;
                    // Set before the skip checks, so the next select starts after this row even
                    // when the row is not migrated.
                    LastSelectedId = (int)row["ID"];
                    if (MappingManager.IsExcludedValue(row["OBJECT_ID"]))
                        continue;

                    object newObjectId = MappingManager.TransformBuiltInId(row["OBJECT_ID"]);
                    // A null mapped object ID is written as is. Otherwise the mapped ID must be in
                    // _migratedIds, so entries for objects that were not carried over are dropped.
                    if (newObjectId == DBNull.Value || _migratedIds.Contains((int)newObjectId))
                    {
                        insertAuditLog.SetParameterValuesAndExecute(
                            row["ID"], row["CREATED"], newObjectId, row["ACTION"],
                            row["DISPLAYNAME"], row["AUTHOR_ID"], row["CONTEXT"],
                            row["SOURCE"], row["CLASS"]);
                        migratedAuditLogIds.Add((int)row["ID"]);
                    }
                }
            }

            // Properties are selected by the ID range of the written entries. For example, written
            // IDs 5, 9 and 12 select AUDITLOG_ID 5 through 12. When nothing was written this step
            // is skipped, since First and Last need a non-empty set.
            if (migratedAuditLogIds.Any())
            {
                // insert only attributes for added header logs
                var auditLogProperties = oldMasterConnection.ExecuteCommandToDataTable(
                    "SELECT * FROM AUDITLOGPROPERTY " +
                    $"WHERE AUDITLOG_ID>={migratedAuditLogIds.First()} AND AUDITLOG_ID<={migratedAuditLogIds.Last()}");

                using (var insertAuditLogProperty = new FbCommand(
                    "INSERT INTO AUDITLOGPROPERTY (AUDITLOG_ID, PROPERTY, OLDVALUE, NEWVALUE) " +
                    "VALUES (@AUDITLOG_ID, @PROPERTY, @OLDVALUE, @NEWVALUE)",
                    newMasterConnection, transaction))
                {
                    insertAuditLogProperty.Parameters.Add(new FbParameter("AUDITLOG_ID", FbDbType.Integer));
                    insertAuditLogProperty.Parameters.Add(new FbParameter("PROPERTY", FbDbType.VarChar, 256));
                    insertAuditLogProperty.Parameters.Add(new FbParameter("OLDVALUE", FbDbType.VarChar, 2048));
                    insertAuditLogProperty.Parameters.Add(new FbParameter("NEWVALUE", FbDbType.VarChar, 2048));
                    insertAuditLogProperty.Prepare();

                    foreach(DataRow row in auditLogProperties.Rows)
                    {
                        int auditLogId = (int)row["AUDITLOG_ID"];
                        // The range also covers entries skipped above, such as 10 and 11 in that
                        // example. Each property row is therefore checked against the written IDs
                        // before it is inserted.
                        if (!migratedAuditLogIds.Contains(auditLogId))
                            continue;

                        insertAuditLogProperty.SetParameterValuesAndExecute(
                            (int)row["AUDITLOG_ID"],
                            row["PROPERTY"],
                            row["OLDVALUE"],
                            row["NEWVALUE"]);
                    }
                }
            }

            return insertedRows;
        }
    }
}
