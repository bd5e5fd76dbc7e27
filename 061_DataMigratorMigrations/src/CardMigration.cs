/*
 * Copies cards from the old TBLCARD table into the new CARD table, keeping every column value
 * including ID. Cards owned by the guest user ID are filtered out by the select.
 */
using DataMigrator.Exceptions;
using DataMigrator.Uploader;
using System.Data;
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator.Migrations
{
    internal class CardMigration : FastMigration
    {
        // Cards with UserId 33 (same as guest id)
        // are ignored, not migrated
        private const int GuestId = 33;

        public CardMigration(Logger logger, MappingManager mappingManager)
            : base (logger, mappingManager)
        {
        }

        public override string Name => "Card";

        public override void Migrate(
            FbConnection oldMasterConnection,
            FbConnection newMasterConnection,
            FbTransaction transaction)
        {
            // The guest ID is inlined into the SQL, so the filter runs in the database. Rows whose
            // USER_ID is NULL also fail the != test and are not read.
            var cards = oldMasterConnection.ExecuteCommandToDataTable(
                "SELECT * " +
                $"FROM TBLCARD WHERE USER_ID != {GuestId}");

            foreach (DataRow row in cards.Rows)
            {
                // Each card becomes a separate insert inside the caller's transaction, with column
                // values copied without conversion or ID mapping.
                newMasterConnection.ExecuteCommand(transaction,
                    "INSERT INTO CARD (ID, USER_ID, CARD_ID, CREATED, VALIDTILL, TEMPORARY, ISPIN) " +
                    "VALUES (@ID, @USER_ID, @CARD_ID, @CREATED, @VALIDTILL, @TEMPORARY, @ISPIN) " +
                    "",
                    ("ID", row["ID"]),
                    ("USER_ID", row["USER_ID"]),
                    ("CARD_ID", row["CARD_ID"]),
                    ("CREATED", row["CREATED"]),
                    ("VALIDTILL", row["VALIDTILL"]),
                    ("TEMPORARY", row["TEMPORARY"]),
                    ("ISPIN", row["ISPIN"]));
            }
        }
    }
}
