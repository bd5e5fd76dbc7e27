/*
 * Copies every LOGNOTIFIERRULE row and then every LOGNOTIFIERDESTINATION row from the old master
 * database into the new one, keeping the original IDs. Reads go through the old connection without
 * a transaction. Inserts run in the caller's transaction on the new connection.
 */
using DataMigrator.Extensions;

using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator.Migrations
{
    internal class LogNotifierMigration : FastMigration
    {
        #region Constructors

        public LogNotifierMigration(Logger logger, MappingManager mappingManager) : base(logger, mappingManager)
        {
        }

        #endregion

        #region Properties

        public override string Name
        {
            get
            {
                return "Log notifier rule, destination";
            }
        }

        #endregion

        #region Methods

        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            //LogNotifierRule
            var selectExistingRules = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM LOGNOTIFIERRULE");
            // Each column is passed through as read, including DBNull for empty columns. An ID
            // already present in the new table makes the insert fail.
            foreach (System.Data.DataRow row in selectExistingRules.Rows)
            {
                newMasterConnection.ExecuteCommand(transaction, "INSERT INTO LOGNOTIFIERRULE (ID, NAME, KIND, SUBSYSTEM, CONTEXT, TEXT, ENABLED) " 
                                                   + "VALUES (@ID, @NAME, @KIND, @SUBSYSTEM, @CONTEXT, @TEXT, @ENABLED) ", ("ID", row["ID"]),
                                                   ("NAME", row["NAME"]),
                                                   ("KIND", row["KIND"]), 
                                                   ("SUBSYSTEM", row["SUBSYSTEM"]),
                                                   ("CONTEXT", row["CONTEXT"]),
                                                   ("TEXT", row["TEXT"]),
                                                   ("ENABLED", row["ENABLED"]));
            }

            // LogNotifierDestination
            var selectExistingDestinations = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM LOGNOTIFIERDESTINATION");
            // Destinations are copied after rules and keep the old RULE_ID. Because rule IDs are
            // preserved, each destination still refers to the same rule it referenced in the old
            // database.
            foreach (System.Data.DataRow row in selectExistingDestinations.Rows)
            {
                newMasterConnection.ExecuteCommand(transaction, "INSERT INTO LOGNOTIFIERDESTINATION (ID, RULE_ID, CLASS, SETTINGS) " 
                                                   + "VALUES (@ID, @RULE_ID, @CLASS, @SETTINGS) ", ("ID", row["ID"]),
                                                   ("RULE_ID", row["RULE_ID"]),
                                                   ("CLASS", row["CLASS"]), 
                                                   ("SETTINGS", row["SETTINGS"]));
            }
        }

        #endregion
    }
}
