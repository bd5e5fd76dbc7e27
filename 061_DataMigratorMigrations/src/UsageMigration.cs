/*
 * Copies the master/slave pairs from the old USAGE table into the new one, one insert per pair. A
 * pair is dropped when MappingManager reports either of its IDs as excluded; otherwise both IDs
 * are copied as they are, without mapping.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace DataMigrator.Migrations
{
    class UsageMigration : FastMigration
    {
        public UsageMigration(Logger logger,  MappingManager mappingManager) : base(logger, mappingManager)
        {
        }

        public override string Name => "Usage";
        
        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            var usages = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM USAGE");
            foreach (DataRow row in usages.Rows)
            {
                var masterId = row["MASTER_ID"];
                var slaveId = row["SLAVE_ID"];
                
                // Leaving out pairs where either ID is excluded stops the new table from holding a
                // link to an object that is not migrated.
                if(MappingManager.IsExcludedValue(masterId) || MappingManager.IsExcludedValue(slaveId))
                {
                    continue;
                }
                
                newMasterConnection.ExecuteCommand(transaction, "INSERT INTO USAGE (MASTER_ID, SLAVE_ID) " +
                                                                        "VALUES (@MASTER_ID, @SLAVE_ID) ",
                    ("MASTER_ID", masterId),
                    ("SLAVE_ID",  slaveId)
                    );
            }
        }
    }
}
