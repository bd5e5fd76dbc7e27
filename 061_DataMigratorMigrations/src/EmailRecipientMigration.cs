using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Linq;

namespace DataMigrator.Migrations
{
    class EmailRecipientMigration : FastMigration
    {
        public EmailRecipientMigration(Logger logger, MappingManager mappingManager) : base(logger, mappingManager)
        {
        }

        public override string Name => "Email recipient";

        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            var migratedReports = GetMigratedObjectIds(oldMasterConnection, newMasterConnection, transaction);
            var emailRecipients = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM EMAILRECIPIENT");
            foreach (System.Data.DataRow email in emailRecipients.Rows)
            {
                if (email["RELATEDTO_ID"] != DBNull.Value)
                {
                    if (migratedReports.Contains((int)email["RELATEDTO_ID"]))
                    {
                        var emailValue = email["EMAIL"];
                        var listRef = email["LISTREF"];
                        var relatedToId = email["RELATEDTO_ID"];
                        var accessentityId = email["ACCESSENTITY_ID"];

                        var exists = newMasterConnection.ExecuteCommandToDataTableRows(transaction, "SELECT 1 FROM EMAILRECIPIENT WHERE " + Tools.SqlCommandTools.GenerateParamCompare("EMAIL", emailValue)
                            + " AND " + Tools.SqlCommandTools.GenerateParamCompare("LISTREF", listRef)
                            + " AND " + Tools.SqlCommandTools.GenerateParamCompare("RELATEDTO_ID", relatedToId)
                            + " AND " + Tools.SqlCommandTools.GenerateParamCompare("ACCESSENTITY_ID", accessentityId),
                            ("EMAIL", emailValue), ("LISTREF", listRef), ("RELATEDTO_ID", relatedToId), ("ACCESSENTITY_ID", accessentityId));

                        if (exists.Length != 1)
                        {
                            newMasterConnection.ExecuteCommand(transaction, "INSERT INTO EMAILRECIPIENT (ID, EMAIL, LISTREF, RELATEDTO_ID, ACCESSENTITY_ID) VALUES (@ID, @EMAIL, @LISTREF, @RELATEDTO_ID, @ACCESSENTITY_ID) ",
                                ("ID", email["ID"]),
                                ("EMAIL", emailValue),
                                ("LISTREF", listRef),
                                ("RELATEDTO_ID", relatedToId),
                                ("ACCESSENTITY_ID", MappingManager.TransformBuiltInId(accessentityId)));
                        }
                    }
                }
            }
        }
    }
}
