/*
 * Base for migrations that move a table in a single Migrate call on a given transaction, holding
 * the logger and mapping manager passed in by the constructor. GetMigratedObjectIds reads the old
 * database's GENORMOBJECTID generator (GEN_ID with step 0 returns its current value without
 * changing it) and loads, in one query, every objectinfo ID in the new database up to that value.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator.Migrations
{
    abstract class FastMigration
    {
        protected readonly Logger Logger;
        protected readonly MappingManager MappingManager;
        
        public abstract string Name { get;  }
        
        public abstract void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction);

        public FastMigration(Logger logger, MappingManager mappingManager)
        {
            Logger = logger;
            MappingManager = mappingManager;
        }
        
        protected HashSet<int> GetMigratedObjectIds(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            long maxOldObjectId = 0;
            using (var command = new FbCommand("SELECT GEN_ID(GENORMOBJECTID,0) FROM RDB$DATABASE", oldMasterConnection))
                maxOldObjectId = (long) command.ExecuteScalar();
            
            // The old maximum is put straight into the SQL text; all matching IDs are held in
            // memory at once.
            return newMasterConnection.ExecuteCommandToDataTableRows(transaction, 
                    $"SELECT ID FROM objectinfo WHERE ID<={maxOldObjectId}")
                .Select(x => (int) x["ID"])
                .ToHashSet();
        }
    }
}
