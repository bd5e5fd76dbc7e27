/*
 * Copies the whole USERLOGIN table into the new database row by row within the caller's
 * transaction. All five columns keep their names and values, and PWD is moved exactly as stored.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace DataMigrator.Migrations
{
    class UserLoginMigration : FastMigration
    {
        public UserLoginMigration(Logger logger,  MappingManager mappingManager) : base(logger, mappingManager)
        {
        }

        public override string Name => "User login";

        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            var data = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM USERLOGIN");
            foreach (DataRow row in data.Rows)
            {
                // No ID column is inserted here, so the new table's own key handling, if any,
                // decides the row identity.
                newMasterConnection.ExecuteCommand(transaction, "INSERT INTO USERLOGIN (LOGINTIMESTAMP, LOGIN, PWD, DELETED, SUCCESS) " +
                                                                "VALUES (@LOGINTIMESTAMP, @LOGIN, @PWD, @DELETED, @SUCCESS)",
                    ("LOGINTIMESTAMP", row["LOGINTIMESTAMP"]),
                    ("LOGIN", row["LOGIN"]),
                    ("PWD", row["PWD"]),
                    ("DELETED", row["DELETED"]),
                    ("SUCCESS", row["SUCCESS"])
                    );
            }
        }
    }
}
