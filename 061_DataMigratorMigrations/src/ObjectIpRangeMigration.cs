/*
 * Copies every OBJECTIPRANGE row from the old master database into the new one, keeping the ID,
 * OBJECT_ID and both range bounds unchanged, inside the caller's transaction.
 */
using System;

using DataMigrator.Extensions;

using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator.Migrations
{
    internal class ObjectIpRangeMigration : FastMigration
    {
        #region Constructors

        public ObjectIpRangeMigration(Logger logger, MappingManager mappingManager) : base(logger, mappingManager)
        {
        }

        #endregion

        #region Properties

        public override string Name
        {
            get
            {
                return "Object IP range";
            }
        }

        #endregion

        #region Methods

        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            var selectExistings = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM OBJECTIPRANGE");
            // Values are passed through as read, so FROM_IP and TO_IP keep whatever form the old
            // table stored them in. An existing ID in the new table makes the insert fail.
            foreach (System.Data.DataRow row in selectExistings.Rows)
            {
                newMasterConnection.ExecuteCommand(transaction, "INSERT INTO OBJECTIPRANGE (ID, OBJECT_ID, FROM_IP, TO_IP, REFERENCE) " 
                                                   + "VALUES (@ID, @OBJECT_ID, @FROM_IP, @TO_IP, @REFERENCE) ", ("ID", row["ID"]),
                                                   ("OBJECT_ID", row["OBJECT_ID"]),
                                                   ("FROM_IP", row["FROM_IP"]),
                                                   ("TO_IP", row["TO_IP"]),
                                                   ("REFERENCE", row["REFERENCE"]));
            }
        }

        #endregion
    }
}
