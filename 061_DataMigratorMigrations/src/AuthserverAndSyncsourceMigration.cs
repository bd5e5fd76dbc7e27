/*
 * Copies every AUTHSERVER row and then every SYNCSOURCE row from the old master database into the
 * new one, keeping IDs and column values as they are. Each table is read whole through the old
 * connection into a DataTable, then written one parameterized INSERT per row on the new connection
 * inside the transaction it is given. Authservers go first, so any AUTHSERVER_ID a syncsource
 * carries points at a row already copied.
 */
using System.Data;
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator.Migrations
{
    class AuthserverAndSyncsourceMigration : FastMigration
    {
        public AuthserverAndSyncsourceMigration(Logger logger, MappingManager mappingManager) 
            : base(logger, mappingManager)
        {
        }

        public override string Name => "Authserver and syncsource";
        
        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            // SELECT * loads the whole table into memory, but only the six columns named in the
            // INSERT are carried over; any other column of the old table is dropped.
            var authservers = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM AUTHSERVER");
            foreach (DataRow od in authservers.Rows)
            {
                newMasterConnection.ExecuteCommand(transaction, 
                    "INSERT INTO AUTHSERVER (ID, NAME, CLASS, TYPE, SERVERS, SECURITY) VALUES (@ID, @NAME, @CLASS, @TYPE, @SERVERS, @SECURITY) ",
                    ("ID", od["ID"]),
                    ("NAME", od["NAME"]),
                    ("CLASS", od["CLASS"]),
                    ("TYPE", od["TYPE"]),
                    ("SERVERS", od["SERVERS"]),
                    ("SECURITY", od["SECURITY"]));
            }
            
            var syncsources = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM SYNCSOURCE");
            foreach (DataRow od in syncsources.Rows)
            {
                // Every value is copied as stored, LDAPPWD included, with no mapping of IDs or
                // renaming of values.
                newMasterConnection.ExecuteCommand(transaction, 
                    "INSERT INTO SYNCSOURCE (ID, CLASS, SYNCPARAMS, POS, ENABLED, AUTHSERVER_ID, LDAPUSER, LDAPPWD, BASEDN, EXPORTCSV, EXPORTPATH) VALUES (@ID, @CLASS, @SYNCPARAMS, @POS, @ENABLED, @AUTHSERVER_ID, @LDAPUSER, @LDAPPWD, @BASEDN, @EXPORTCSV, @EXPORTPATH) ",
                    ("ID", od["ID"]),
                    ("CLASS", od["CLASS"]),
                    ("SYNCPARAMS", od["SYNCPARAMS"]),
                    ("POS", od["POS"]),
                    ("ENABLED", od["ENABLED"]),
                    ("AUTHSERVER_ID", od["AUTHSERVER_ID"]),
                    ("LDAPUSER", od["LDAPUSER"]),
                    ("LDAPPWD", od["LDAPPWD"]),
                    ("BASEDN", od["BASEDN"]),
                    ("EXPORTCSV", od["EXPORTCSV"]),
                    ("EXPORTPATH", od["EXPORTPATH"]));
            }
        }
    } 
}
