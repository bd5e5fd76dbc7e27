/*
 * Copies the RPL_DB, RPL_RUN and SITE tables from the old Firebird database to the new one in a
 * single pass. Migrate reads each old table whole into memory, then inserts its rows one at a time
 * on the new connection inside the caller's transaction. Some columns are renamed, refilled or set
 * to null along the way. MapState turns the old RPL_DB state codes into the values written to
 * REPLSTATE.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace DataMigrator.Migrations
{
    internal class ReplicationMigration : FastMigration
    {
        public ReplicationMigration(Logger logger, MappingManager mappingManager) : base(logger, mappingManager)
        {

        }

        public override string Name => "Replication";

        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            // RPL_DB is copied first. RPL_RUN and SITE rows carry an RPLDB_ID value, so RPL_DB
            // rows are already in place when those rows are inserted.
            DataTable rpl_dbRows = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM RPL_DB");
            foreach (DataRow rpl_dbRow in rpl_dbRows.Rows)
            {
                // LASTENDSUCC is stored as LASTENDSUCCESSFUL, and both LASTTS and LASTCOUNTERDATE
                // take the old LASTTS value. DOWNLOADSTATE starts as null, and STATE is mapped;
                // the (int) cast needs STATE to hold a non-null int.
                newMasterConnection.ExecuteCommand(transaction,
                    @"INSERT INTO RPL_DB (ID, LASTENDSUCCESSFUL, LASTTS, LASTCOUNTERDATE, LASTID, DOWNLOADSTATE, REPLSTATE) 
                      VALUES (@ID, @LASTENDSUCCESSFUL, @LASTTS, @LASTCOUNTERDATE, @LASTID, @DOWNLOADSTATE, @REPLSTATE) ",
                    ("ID", rpl_dbRow["ID"]),
                    ("LASTENDSUCCESSFUL", rpl_dbRow["LASTENDSUCC"]),
                    ("LASTTS", rpl_dbRow["LASTTS"]),
                    ("LASTCOUNTERDATE", rpl_dbRow["LASTTS"]),
                    ("LASTID", rpl_dbRow["LASTID"]),
                    ("DOWNLOADSTATE", null),
                    ("REPLSTATE", MapState((int)rpl_dbRow["STATE"])));
            }

            DataTable rpl_runRows = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM RPL_RUN");
            foreach (DataRow rpl_runRow in rpl_runRows.Rows)
            {
                newMasterConnection.ExecuteCommand(transaction,
                    @"INSERT INTO RPL_RUN (ID, CREATED, RPLDB_ID) 
                      VALUES (@ID, @CREATED, @RPLDB_ID) ",
                    ("ID", rpl_runRow["ID"]),
                    ("CREATED", rpl_runRow["CREATED"]),
                    ("RPLDB_ID", rpl_runRow["RPLDB_ID"]));
            }

            DataTable siteRows = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM SITE");
            foreach (DataRow siteRow in siteRows.Rows)
            {
                // Each column is copied under the same name except STATUS, which is always
                // inserted as null.
                newMasterConnection.ExecuteCommand(transaction,
                    @"INSERT INTO SITE (ID, NAME, ADDRESS, DESCRIPTION, DELETED, WSPORT, CLOUDMODULE1, CLOUDMODULE2, CLOUDMODULE3, HWCODE, WSSSL, RPLDB_ID, UUID, LASTTS, STATUS, VERSION) 
                    VALUES (@ID, @NAME, @ADDRESS, @DESCRIPTION, @DELETED, @WSPORT, @CLOUDMODULE1, @CLOUDMODULE2, @CLOUDMODULE3, @HWCODE, @WSSSL, @RPLDB_ID, @UUID, @LASTTS, @STATUS, @VERSION) ",
                    ("ID", siteRow["ID"]),
                    ("NAME", siteRow["NAME"]),
                    ("ADDRESS", siteRow["ADDRESS"]),
                    ("DESCRIPTION", siteRow["DESCRIPTION"]),
                    ("DELETED", siteRow["DELETED"]),
                    ("WSPORT", siteRow["WSPORT"]),
                    ("CLOUDMODULE1", siteRow["CLOUDMODULE1"]),
                    ("CLOUDMODULE2", siteRow["CLOUDMODULE2"]),
                    ("CLOUDMODULE3", siteRow["CLOUDMODULE3"]),
                    ("HWCODE", siteRow["HWCODE"]),
                    ("WSSSL", siteRow["WSSSL"]),
                    ("RPLDB_ID", siteRow["RPLDB_ID"]),
                    ("UUID", siteRow["UUID"]),
                    ("LASTTS", siteRow["LASTTS"]),
                    ("STATUS", null),
                    ("VERSION", siteRow["VERSION"]));
            }
        }

        /// <summary>
        /// Old codes 1, 2, 10 and 11 collapse to 1, while 0 and 12 keep their value. Any other code
        /// returns null, so REPLSTATE is written as null; for example, old state 2 becomes 1.
        /// </summary>
        private int? MapState(int oldState)
        {
            switch(oldState)
            {
                case 0: // NOT_INITIALIZED
                    return 0;

                case 1: // ACTIVE
                case 2: // ENDED_SUCCESSFULLY
                case 10: // ACTIVE_SERVICE
                case 11: // EXCEPTION_DURING_ACTIVE_SERVICE
                    return 1;

                case 12: // NEEDS_RESTART
                    return 12;

                default: // NO_CONNECTION, EXCEPTION_DURING_LOGIN, INVALID_USERNAME, INVALID_PASSWORD, INVALID, HAS_UPLOAD,
                         // ACTIVE_REGISTRATION, CANCELED, UUID_ALREADY_IN_WS, IN_WS, MERGE
                    return null;
            }
        }
    }
}
