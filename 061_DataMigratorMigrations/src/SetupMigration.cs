/*
 * Carries the language setting from row 1 of the old TBLSETUP table into row 1 of the new SETUP
 * table.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System;

namespace DataMigrator.Migrations
{
    class SetupMigration : FastMigration
    {
        public SetupMigration(Logger logger,  MappingManager mappingManager) : base(logger, mappingManager)
        {
        }

        public override string Name => "Setup";

        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            var masterRows = oldMasterConnection.ExecuteCommandToDataTableRows("SELECT * FROM TBLSETUP WHERE ID = 1");
            // Zero matching rows, or more than one, abort the migration.
            if (masterRows.Length != 1)
            {
                throw new Exception("Cannot find TBLSETUP row");
            }
            
            var masterRow = masterRows[0];
            // UPDATE OR INSERT overwrites an existing SETUP row 1 instead of failing on it.
            newMasterConnection.ExecuteCommand(transaction, 
                "UPDATE OR INSERT INTO SETUP (ID, LANG) " +
                  "VALUES (@ID, @LANG)",
                ("ID", 1),
                ("LANG", masterRow["LANG"]));
        }
    }
}
