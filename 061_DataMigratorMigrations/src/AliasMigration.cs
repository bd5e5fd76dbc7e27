/*
 * Copies every row of the old TBLALIASES table into the new ALIAS table. ID, USER_ID and ALIAS are
 * carried over unchanged, and each insert runs inside the caller's transaction on the new
 * connection.
 */
using FirebirdSql.Data.FirebirdClient;
using DataMigrator.Extensions;
using System.Data;

namespace DataMigrator.Migrations
{
    internal class AliasMigration : FastMigration
    {
        public AliasMigration(Logger logger, MappingManager mappingManager)
            : base (logger, mappingManager)
        {
        }

        public override string Name => "Alias";

        public override void Migrate(
            FbConnection oldMasterConnection,
            FbConnection newMasterConnection,
            FbTransaction transaction)
        {
            // The whole table is read into one DataTable before any insert is made. An empty table
            // leaves the loop with nothing to do.
            var aliases = oldMasterConnection.ExecuteCommandToDataTable(
                "SELECT * " +
                "FROM TBLALIASES");

            foreach(DataRow row in aliases.Rows)
            {
                // Values are bound to the @ placeholders rather than spliced into the SQL, so
                // alias text is written exactly as read.
                newMasterConnection.ExecuteCommand(transaction,
                    "INSERT INTO ALIAS (ID, USER_ID, ALIAS) " +
                    "VALUES (@ID, @USER_ID, @ALIAS) " +
                    "",
                    ("ID", row["ID"]),
                    ("USER_ID", row["USER_ID"]),
                    ("ALIAS", row["ALIAS"]));
            }
        }
    }
}
