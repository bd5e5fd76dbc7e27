/*
 * Copies every TOKEN row, ordered by ID, into the new TOKEN table with one prepared insert inside
 * the caller's transaction. OBJECT_ID and USER_ID are passed through
 * MappingManager.TransformBuiltInId. All other columns, including the token text, dates and UUID,
 * are copied unchanged.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace DataMigrator.Migrations
{
    class TokenMigration : FastMigration
    {
        public TokenMigration(Logger logger,  MappingManager mappingManager) : base(logger, mappingManager)
        {
        }

        public override string Name => "Token";

        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            var data = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM TOKEN ORDER BY ID");
            using (var command = new FbCommand("INSERT INTO TOKEN (ID, OBJECT_ID, TOKEN, CREATED, EXPIRATION, DELETED, USER_ID, REFERENCE, UUID, SCOPE) " +
                                            "VALUES (@ID, @OBJECT_ID, @TOKEN, @CREATED, @EXPIRATION, @DELETED, @USER_ID, @REFERENCE, @UUID, @SCOPE) ",
                       newMasterConnection, transaction))
            {
                // The order of these parameters must match the order of the values passed to
                // SetParameterValuesAndExecute below.
                command.Parameters.Add(new FbParameter("ID", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("OBJECT_ID", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("TOKEN", FbDbType.VarChar, 2048));
                command.Parameters.Add(new FbParameter("CREATED", FbDbType.TimeStamp));
                command.Parameters.Add(new FbParameter("EXPIRATION", FbDbType.TimeStamp));
                command.Parameters.Add(new FbParameter("DELETED", FbDbType.TimeStamp));
                command.Parameters.Add(new FbParameter("USER_ID", FbDbType.Integer));
                command.Parameters.Add(new FbParameter("REFERENCE", FbDbType.VarChar, 128));
                command.Parameters.Add(new FbParameter("UUID", FbDbType.VarChar, 36));
                command.Parameters.Add(new FbParameter("SCOPE", FbDbType.VarChar, 512));
                // Prepared once and reused for every token row.
                command.Prepare();
                
                foreach (DataRow row in data.Rows)
                {
                    // Both object and user references go through the built-in ID mapping, so
                    // tokens point at the same objects that mapping gives to other migrated rows.
                    // The token's own ID is kept as it is.
                    command.SetParameterValuesAndExecute(
                        row["ID"],
                        MappingManager.TransformBuiltInId(row["OBJECT_ID"]),
                        row["TOKEN"],
                        row["CREATED"],
                        row["EXPIRATION"],
                        row["DELETED"],
                        MappingManager.TransformBuiltInId(row["USER_ID"]),
                        row["REFERENCE"],
                        row["UUID"],
                        row["SCOPE"]
                    );
                }
            }
        }
    }
}
