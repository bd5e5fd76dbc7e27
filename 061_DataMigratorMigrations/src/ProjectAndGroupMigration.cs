/*
 * Copies project groups as a tree, parents before children, and then copies projects, keeping old
 * IDs throughout. Groups are walked one level at a time from the roots. There is no built-in
 * mapping here, so every reachable group is inserted, and its own ID becomes the parent ID for its
 * children. For each project, GetDefaultProjectId checks whether the row is the CODE "0" project
 * that already exists once in the new database; if so, the row is not inserted and only its ID
 * pair is recorded. LASTUPDATE on both tables is set to the local time of migration.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DataMigrator.Migrations
{
    /// <summary>
    /// Migrates PROJECTGROUP and PROJECT tables.
    /// </summary>
    internal class ProjectAndGroupMigration : FastMigration
    {
        public ProjectAndGroupMigration(Logger logger, MappingManager mappingManager) 
            : base(logger, mappingManager)
        {
        }

        public override string Name => "Project and group";

        public override void Migrate(
            FbConnection oldMasterConnection,
            FbConnection newMasterConnection,
            FbTransaction transaction)
        {
            var projectGroups = oldMasterConnection.ExecuteCommandToDataTableRows(
                "SELECT * " +
                "FROM PROJECTGROUP");

            var migratedProjectGroupIds = new Dictionary<int, int>();

            // Holds the (old, new) parent ID pairs for the next level. Because group IDs are kept,
            // both halves are equal, except for the (null, null) start that selects the root
            // groups.
            var stack = new List<(int? oldParentId, int? newParentId)>()
            {
                (null, null),
            };

            while (stack.Any())
            {
                var processedItems = stack.ToArray();
                stack.Clear();

                foreach (var parentId in processedItems)
                {
                    foreach (var row in projectGroups.Where(row => row.GetNullableValue<int>("PARENTID") == parentId.oldParentId).ToArray())
                    {
                        // A group is inserted only after its parent, so PARENTID always refers to
                        // a row already in the new table. Groups not reachable from a root are
                        // never inserted.
                        newMasterConnection.ExecuteCommand(transaction,
                            "INSERT INTO PROJECTGROUP (ID, NAME, PARENTID, PATH, IS_ACTIVE, LASTUPDATE) " +
                            "VALUES (@ID, @NAME, @PARENTID, @PATH, @IS_ACTIVE, @LASTUPDATE) " +
                            "",
                            ("ID", row["ID"]),
                            ("NAME", row["NAME"]),
                            ("PARENTID", parentId.newParentId),
                            ("PATH", row["PATH"]),
                            ("IS_ACTIVE", row["IS_ACTIVE"]),
                            ("LASTUPDATE", DateTime.Now));

                        // Old and new IDs are the same because group IDs are kept.
                        migratedProjectGroupIds.Add((int)row["ID"], (int)row["ID"]);
                        stack.Add(((int)row["ID"], (int)row["ID"]));
                    }
                }
            }

            var projects = oldMasterConnection.ExecuteCommandToDataTable(
                "SELECT * " +
                "FROM PROJECT");

            var migratedProjectIds = new Dictionary<int, int>();
            foreach (DataRow row in projects.Rows)
            {
                // For the default project, the existing row in the new database is reused. For
                // example, old ID 4 with CODE "0", matched to new ID 1, records 4 to 1 and skips
                // the insert.
                int? defaultProjectId = GetDefaultProjectId(newMasterConnection, transaction, row);
                if(defaultProjectId != null)
                {
                    migratedProjectIds.Add((int)row["ID"], (int)defaultProjectId);
                    continue;
                }

                // GROUPID is copied unchanged, which is consistent because groups kept their IDs
                // above.
                newMasterConnection.ExecuteCommand(transaction,
                    "INSERT INTO PROJECT (ID, ISACTIVE, NAME, CODE, DESCRIPTION, LASTUPDATE, GROUPID) " +
                    "VALUES (@ID, @ISACTIVE, @NAME, @CODE, @DESCRIPTION, @LASTUPDATE, @GROUPID) " +
                    "",
                    ("ID", row["ID"]),
                    ("ISACTIVE", row["ISACTIVE"]),
                    ("NAME", row["NAME"]),
                    ("CODE", row["CODE"]),
                    ("DESCRIPTION", row["DESCRIPTION"]),
                    ("LASTUPDATE", DateTime.Now),
                    ("GROUPID", row["GROUPID"]));
            }
        }

        /// <summary>
        /// Returns the new database's ID for the default project. It returns null when the row's
        /// CODE is not exactly "0", or when the new database has zero or several projects with that
        /// code.
        /// </summary>
        private int? GetDefaultProjectId(FbConnection newMasterConnection, FbTransaction transaction, DataRow row)
        {
            if((string)row["CODE"]=="0")
            {
                var newDefaultProject = newMasterConnection.ExecuteCommandToDataTableRows(transaction,
                    "SELECT ID FROM PROJECT WHERE CODE = @CODE",
                    ("CODE", row["CODE"]));
                // Only a single, unambiguous match is reused; in any other case the row is
                // inserted like any other project.
                if (newDefaultProject.Length == 1)
                    return (int)newDefaultProject[0]["ID"];
            }

            return null;
        }
    }
}
