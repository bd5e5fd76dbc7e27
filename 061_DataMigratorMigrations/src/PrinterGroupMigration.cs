/*
 * Migrates the printer group tree first and then the printer memberships. Groups are copied one
 * tree level at a time from the roots down, so each child gets its parent's new ID. Groups that
 * map to a built-in ID are not inserted, but they still act as parents under that built-in ID.
 * Memberships are then copied with GROUP_ID mapped the same way. A membership that already exists
 * in the new database is not inserted; its old-to-existing ID pair is handed to MappingManager
 * instead.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DataMigrator.Migrations
{
    internal class PrinterGroupMigration : FastMigration
    {
        public PrinterGroupMigration(Logger logger, MappingManager mappingManager) : base(logger, mappingManager)
        {
        }

        public override string Name => "Printer group";

        public override void Migrate(
            FbConnection oldMasterConnection,
            FbConnection newMasterConnection,
            FbTransaction transaction)
        {
            var printerGroupRows = oldMasterConnection.ExecuteCommandToDataTableRows(
                "SELECT * " +
                "FROM PRINTERGROUP");

            var migratedPrinterGroupIds = new Dictionary<int, int>();

            // Holds the (old, new) ID pairs of the parents whose children are handled in the next
            // pass. Starting with (null, null) selects the root groups, whose PARENTID is null.
            var stack = new List<(int? oldParentId, int? newParentId)>()
            {
                (null, null),
            };

            while (stack.Any())
            {
                // Takes a snapshot of the current level and clears the list, so children found in
                // this pass become the next level. The loop ends when a pass adds no parents.
                var processedItems = stack.ToArray();
                stack.Clear();

                foreach (var parentId in processedItems)
                {
                    // GetNullableValue yields null for a null PARENTID, so root rows match the
                    // (null, null) entry. A group whose parent chain never reaches a root is never
                    // visited.
                    foreach (var row in printerGroupRows.Where(row => row.GetNullableValue<int>("PARENTID") == parentId.oldParentId).ToArray())
                    {
                        // A group mapped to a built-in ID is not inserted; its children are placed
                        // under the built-in ID instead. For example, old group 7 mapped to
                        // built-in 2 gives its children PARENT_ID 2.
                        if(MappingManager.TryToTransformBuiltInId(row["ID"], out int builtInId))
                        {
                            migratedPrinterGroupIds.Add((int)row["ID"], builtInId);
                            stack.Add(((int)row["ID"], builtInId));
                        }
                        else
                        {
                            // Groups that are not built-in keep their old ID, and PARENT_ID takes
                            // the new ID of the parent from the current level.
                            newMasterConnection.ExecuteCommand(transaction,
                                "INSERT INTO PRINTERGROUP (ID, NAME, PARENT_ID, IS_BUILTIN) " +
                                "VALUES (@ID, @NAME, @PARENT_ID, @IS_BUILTIN) " +
                                "",
                                ("ID", row["id"]),
                                ("NAME", row["NAME"]),
                                ("PARENT_ID", parentId.newParentId),
                                ("IS_BUILTIN", row["IS_BUILTIN"]));

                            migratedPrinterGroupIds.Add((int)row["ID"], (int)row["id"]);
                            stack.Add(((int)row["ID"], (int)row["id"]));
                        }
                    }
                }
            }

            var printerMembershipRows = oldMasterConnection.ExecuteCommandToDataTable(
                "SELECT * " +
                "FROM PRINTERMEMBERSHIP");

            var migratedMembershipIds = new Dictionary<int, int>();
            foreach (DataRow row in printerMembershipRows.Rows)
            {
                object printerId = row["PRINTER_ID"];
                // GROUP_ID goes through the same built-in mapping, so memberships of built-in
                // groups point at the built-in group. PRINTER_ID is copied unchanged.
                object groupId = MappingManager.TransformBuiltInId(row["GROUP_ID"]); // through builtinmapping....
                var existingMemberships = newMasterConnection.ExecuteCommandToDataTableRows(transaction,
                    "SELECT * " +
                    "FROM PRINTERMEMBERSHIP " +
                    "WHERE PRINTER_ID = @PRINTER_ID AND GROUP_ID = @GROUP_ID",
                    ("PRINTER_ID", printerId),
                    ("GROUP_ID", groupId));
                // A matching membership already in the new database is not duplicated. Instead,
                // each match is recorded as old ID to existing ID.
                if(existingMemberships.Length!=0)
                {
                    foreach(var membership in existingMemberships)
                        migratedMembershipIds.Add((int)row["ID"], (int)membership["ID"]);
                    continue;
                }
                
                newMasterConnection.ExecuteCommand(transaction,
                    "INSERT INTO PRINTERMEMBERSHIP (ID, PRINTER_ID, GROUP_ID, ISDEFAULT) " +
                    "VALUES (@ID, @PRINTER_ID, @GROUP_ID, @ISDEFAULT) " +
                    "",
                    ("ID", row["ID"]),
                    ("PRINTER_ID", printerId),
                    ("GROUP_ID", groupId),
                    ("ISDEFAULT", row["ISDEFAULT"]));
            }

            // Only the reused memberships are passed on; inserted memberships keep their old ID,
            // so they need no mapping.
            MappingManager.AddNewMappedObjectIds(migratedMembershipIds);
        }
    }
}
