/*
 * Copies every row of the old FAVORITE table into the new FAVORITE table within the caller's
 * transaction. The old USERID and OBJECTID columns become USER_ID and OBJECT_ID, and the values
 * pass through unchanged with no ID mapping.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace DataMigrator.Migrations
{
    class FavoriteMigration : FastMigration
    {
        public FavoriteMigration(Logger logger,  MappingManager mappingManager) : base(logger, mappingManager)
        {
        }

        public override string Name => "Favorite";
        
        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            // The whole table is loaded into memory in one query, and each row then gets its own
            // insert.
            var favorites = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM FAVORITE");
            foreach (DataRow row in favorites.Rows)
            {
                newMasterConnection.ExecuteCommand(transaction, "INSERT INTO FAVORITE (USER_ID, OBJECT_ID) " +
                                                                        "VALUES (@USER_ID, @OBJECT_ID) ",
                    ("USER_ID", row["USERID"]),
                    ("OBJECT_ID", row["OBJECTID"])
                    );
            }
        }
    }
}
