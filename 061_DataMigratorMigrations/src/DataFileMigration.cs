/*
 * Copies every DATAFILE row from the old master database into the new one unchanged, one
 * parameterized INSERT per row within the given transaction. Only the ten columns named in the
 * INSERT are carried over.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System.Data;


namespace DataMigrator.Migrations
{
    class DataFileMigration : FastMigration
    {
        public DataFileMigration(Logger logger, MappingManager mappingManager) 
            : base(logger, mappingManager)
        {
        }

        public override string Name => "Data file";
        
        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            // The whole table is loaded into one DataTable before any insert, so memory use grows
            // with the table's size.
            var datafiles = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM DATAFILE");
            foreach (DataRow od in datafiles.Rows)
            {
                // IDs are preserved, so anything in the new database that refers to a data file by
                // its old ID still finds the same record.
                newMasterConnection.ExecuteCommand(transaction, 
                    "INSERT INTO DATAFILE (ID, NAME, EXTENSION, FILESIZE, MIMETYPE, REFERENCE, CREATIONDATE, DESCRIPTION, TOKEN, ENCRYPT) VALUES (@ID, @NAME, @EXTENSION, @FILESIZE, @MIMETYPE, @REFERENCE, @CREATIONDATE, @DESCRIPTION, @TOKEN, @ENCRYPT) ",
                    ("ID", od["ID"]),
                    ("NAME", od["NAME"]),
                    ("EXTENSION", od["EXTENSION"]),
                    ("FILESIZE", od["FILESIZE"]),
                    ("MIMETYPE", od["MIMETYPE"]),
                    ("REFERENCE", od["REFERENCE"]),
                    ("CREATIONDATE", od["CREATIONDATE"]),
                    ("DESCRIPTION", od["DESCRIPTION"]),
                    ("TOKEN", od["TOKEN"]),
                    ("ENCRYPT", od["ENCRYPT"]));
            }
        }
    }
}
