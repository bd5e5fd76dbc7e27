/*
 * Copies access control entries from the old master database into the new one within the caller's
 * transaction. Each entry's RID is translated through a fixed table, and its EID and OID go
 * through the MappingManager. Entries are read in ID order, so a parent is handled before any
 * child that names it through PID.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;
using System.Data;

namespace DataMigrator.Migrations
{
    class AccessRightMigration : FastMigration
    {
        /// <summary>
        /// Maps an old RID to a new RID. An entry whose RID is absent here is not copied; for
        /// example, old RID 6 is written as 40.
        /// </summary>
        private readonly Dictionary<int, int> _ridMap;

        public AccessRightMigration(Logger logger, MappingManager mappingManager) : base(logger, mappingManager)
        {
            _ridMap = new Dictionary<int, int>
            {
                {5, 1},
                {8, 2},
                {38, 3},
                {39, 4},
                {27, 5},
                {14, 6},
                {9, 9},
                {34, 10},
                {18, 18},
                {6, 40},
                {7, 41},
                {42, 42},
                {43, 43},
                {10, 44},
                {2, 46},
                {3, 47},
                {44, 48},
                {23, 49}
            };
        }

        public override string Name
        {
            get
            {
                return "Access right";
            }
        }

        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            var aces = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM ACE ORDER BY ID");

            var aceParentIdMap = new Dictionary<int, int>();

            foreach (DataRow ace in aces.Rows)
            {
                if (MappingManager.IsExcludedValue(ace["OID"])) continue;

                // A child is copied only if its parent was copied earlier in this pass. A parent
                // skipped for an excluded OID or an unmapped RID therefore drops its whole
                // subtree, and so does a parent whose ID is higher than its child's.
                if (ace["PID"] != System.DBNull.Value && !aceParentIdMap.ContainsKey((int)ace["PID"])) continue;

                if (_ridMap.TryGetValue((int)ace["RID"], out int newRid))
                {
                    // UPDATE OR INSERT lets a row already present in the target be overwritten
                    // rather than inserted a second time.
                    newMasterConnection.ExecuteCommand(transaction, "UPDATE OR INSERT INTO ACE (ID, EID, RID, OID, ALLOWED, PID, PHUPID, SOID, APPLIESTO) VALUES (@ID, @EID, @RID, @OID, @ALLOWED, @PID, @PHUPID, @SOID, @APPLIESTO)"
                        , ("ID", ace["ID"])
                        , ("EID", MappingManager.TransformBuiltInId(ace["EID"]))
                        , ("RID", newRid)
                        , ("OID", MappingManager.TryToMapToNewObjectId(ace["OID"]))
                        , ("ALLOWED", ace["ALLOWED"])
                        , ("PID", ace["PID"] == System.DBNull.Value ? (int?)null : aceParentIdMap[(int)ace["PID"]])
                        , ("PHUPID", ace["PHUPID"])
                        , ("SOID", ace["SOID"])
                        , ("APPLIESTO", ace["APPLIESTO"])
                    );

                    // IDs are kept unchanged, so this map only records which entries were copied,
                    // and the PID lookup above returns the same number.
                    aceParentIdMap.Add((int)ace["ID"], (int)ace["ID"]);
                }
            }
        }
    }
}
