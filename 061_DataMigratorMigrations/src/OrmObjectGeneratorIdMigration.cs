/*
 * Copies the current value of the GENORMOBJECTID generator from the old master database into the
 * new one. GEN_ID with increment 0 reads the value without advancing it, and SET GENERATOR writes
 * it inside the caller's transaction.
 */
using System;

using DataMigrator.Extensions;

using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator.Migrations
{
    internal class OrmObjectGeneratorIdMigration : FastMigration
    {
        #region Constructors

        public OrmObjectGeneratorIdMigration(Logger logger, MappingManager mappingManager) : base(logger, mappingManager)
        {
        }

        #endregion

        #region Properties

        public override string Name
        {
            get
            {
                return "Orm Object Generator Id";
            }
        }

        #endregion

        #region Methods

        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            using (var command = new FbCommand("SELECT GEN_ID(GENORMOBJECTID,0) FROM RDB$DATABASE", oldMasterConnection))
            {
                var generatorId = (long)command.ExecuteScalar();

                newMasterConnection.ExecuteCommand(transaction, $"SET GENERATOR GENORMOBJECTID TO {generatorId}");
            }
        }

        #endregion
    }
}
