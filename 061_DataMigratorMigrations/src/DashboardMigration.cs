/*
 * Copies dashboards and their gadgets from the old master database, merging the old shared default
 * dashboard into the one the new database already holds. Migrate walks the old DASHBOARD rows, and
 * GetDefaultDashboardId decides for each one whether it is that default; if so its old ID is
 * recorded against the existing new ID and the row is not inserted. Gadgets are then copied with
 * their original IDs and dashboard IDs, except those of the skipped default dashboard. All writes
 * run in the given transaction.
 */
using System.Collections.Generic;
using System.Data;
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator.Migrations
{
    class DashboardMigration : FastMigration
    {
        public DashboardMigration(Logger logger, MappingManager mappingManager) 
            : base(logger, mappingManager)
        {
        }


        public override string Name => "Dashboard";
        
        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            var dashboards = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM DASHBOARD");
            var dashboardMap = new Dictionary<int, int>();
            // Stays -1 when no row is merged, so the gadget filter below skips nothing unless a
            // gadget's DASHBOARD_ID is -1; if several rows are merged only the last one's ID is
            // kept.
            int defaultDashboardOldId = -1;

            foreach (DataRow od in dashboards.Rows)
            {
                var defaultNewId = GetDefaultDashboardId(newMasterConnection, transaction, od);
                if (defaultNewId.HasValue)
                {
                    defaultDashboardOldId = (int) od["ID"];
                    dashboardMap.Add(defaultDashboardOldId, defaultNewId.Value);
                    continue;
                }
                
                // Non-default dashboards keep their old ID; only OWNER_ID passes through
                // MappingManager.TransformBuiltInId before being written.
                newMasterConnection.ExecuteCommand(transaction, 
                    "INSERT INTO DASHBOARD (ID, OWNER_ID, COLUMNS, NAME, LAYOUT) VALUES (@ID, @OWNER_ID, @COLUMNS, @NAME, @LAYOUT) ",
                    ("ID", od["ID"]),
                    ("OWNER_ID", MappingManager.TransformBuiltInId(od["OWNER_ID"])),
                    ("COLUMNS", od["COLUMNS"]),
                    ("NAME", od["NAME"]),
                    ("LAYOUT", od["LAYOUT"]));
            }

            var gadgets = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM DASHBOARDGADGET");
            foreach (DataRow od in gadgets.Rows)
            {
                // Gadgets of the merged default dashboard are not copied, so the new default
                // dashboard is left as it already was.
                if((int)od["DASHBOARD_ID"] == defaultDashboardOldId)
                    continue;

                newMasterConnection.ExecuteCommand(transaction, 
                    "INSERT INTO DASHBOARDGADGET (ID, DASHBOARD_ID, REFERENCE, OPTIONS) VALUES (@ID, @DASHBOARD_ID, @REFERENCE, @OPTIONS) ",
                    ("ID", od["ID"]),
                    ("DASHBOARD_ID", od["DASHBOARD_ID"]),
                    ("REFERENCE", od["REFERENCE"]),
                    ("OPTIONS", od["OPTIONS"]));
            }
        }
        
        /// <summary>
        /// Returns the new database's default dashboard ID only when the old row has a null
        /// OWNER_ID and the new database has exactly one dashboard with a null OWNER_ID. Example:
        /// with zero or two ownerless dashboards in the new database this returns null, and the old
        /// default row goes through the normal insert.
        /// </summary>
        private int? GetDefaultDashboardId(FbConnection newMasterConnection, FbTransaction transaction, DataRow row)
        {
            if (row["OWNER_ID"] == System.DBNull.Value) // this is default dashboard
            {
                var defaultDashboards = newMasterConnection.ExecuteCommandToDataTableRows(transaction, "SELECT ID FROM DASHBOARD WHERE OWNER_ID IS NULL");
                if (defaultDashboards.Length == 1)
                    return (int) defaultDashboards[0]["ID"];
            }

            return null;
        }
    }
}
