/*
 * Copies each ENTITY_ID and DELEGATE_ID pair from the old PRINTDELEGATE table into the new one,
 * inside the caller's transaction, without mapping either ID.
 */
using FirebirdSql.Data.FirebirdClient;
using DataMigrator.Extensions;
using System.Data;

namespace DataMigrator.Migrations
{
    internal class PrintDelegateMigration : FastMigration
    {
        public PrintDelegateMigration(Logger logger,
            MappingManager mappingManager)
            : base(logger, mappingManager)
        {
        }

        public override string Name => "Print delegate";

        public override void Migrate(
            FbConnection oldMasterConnection,
            FbConnection newMasterConnection,
            FbTransaction transaction)
        {
            // All columns are selected, but only the two named in the insert are used.
            var delegates = oldMasterConnection.ExecuteCommandToDataTable(
                "SELECT * " +
                "FROM PRINTDELEGATE");

            foreach (DataRow row in delegates.Rows)
            {
                // No filtering or mapping is applied, so every source row produces exactly one
                // insert.
                newMasterConnection.ExecuteCommand(transaction,
                    "INSERT INTO PRINTDELEGATE (ENTITY_ID, DELEGATE_ID) " +
                    "VALUES (@ENTITY_ID, @DELEGATE_ID) " +
                    "",
                    ("ENTITY_ID", row["ENTITY_ID"]),
                    ("DELEGATE_ID", row["DELEGATE_ID"]));
            }
        }
    }
}
