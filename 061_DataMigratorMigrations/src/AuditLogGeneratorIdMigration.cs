/*
 * Copies the current value of the GENAUDITLOGID generator from the old master database into the
 * new one, so that the new generator continues from the old value.
 */
using FirebirdSql.Data.FirebirdClient;

using System.Diagnostics.CodeAnalysis;

using DataMigrator.Extensions;

namespace DataMigrator.Migrations
{
    internal class AuditLogGeneratorIdMigration : FastMigration
    {
        #region Constructors

        public AuditLogGeneratorIdMigration(Logger logger, MappingManager mappingManager) : base(logger, mappingManager)
        {
        }

        #endregion

        #region Properties

        public override string Name
        {
            get
            {
                return "Audit Log Generator Id";
            }
        }

        #endregion

        #region Methods

        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            // GEN_ID with an increment of 0 reads the current value without advancing it. The read
            // runs on the old connection outside the caller's transaction.
            using (var command = new FbCommand("SELECT GEN_ID(GENAUDITLOGID,0) FROM RDB$DATABASE", oldMasterConnection))
            {
                var generatorId = (long)command.ExecuteScalar();

                // The value is written into the SQL text, because SET GENERATOR takes a literal.
                // It runs in the caller's transaction.
                newMasterConnection.ExecuteCommand(transaction, $"SET GENERATOR GENAUDITLOGID TO {generatorId}");
            }
        }

        #endregion
    }
}
