/*
 * Copies search engines, then search folders, then searches from the old master database into the
 * new one, inside the caller's transaction. Engines and folders keep their old IDs, so the
 * SEARCHENGINE_ID and FOLDER_ID values copied into later rows still refer to the rows inserted
 * before them. SEARCH rows are inserted without an ID column, so unlike the other two tables they
 * do not carry their old IDs over.
 */
using DataMigrator.Extensions;

using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator.Migrations
{
    internal class SearchMigration : FastMigration
    {
        #region Constructors

        public SearchMigration(Logger logger, MappingManager mappingManager) : base(logger, mappingManager)
        {
        }

        #endregion

        #region Properties

        public override string Name
        {
            get
            {
                return "Search engine, folder, search";
            }
        }

        #endregion

        #region Methods

        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            //SearchEngine
            var selectExistingSearchEngines = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM SEARCHENGINE");
            // Engines are copied first because folders and searches refer to them by
            // SEARCHENGINE_ID. RELATEDTO_ID is passed through unchanged.
            foreach (System.Data.DataRow row in selectExistingSearchEngines.Rows)
            {
                newMasterConnection.ExecuteCommand(transaction, "INSERT INTO SEARCHENGINE (ID, RELATEDTO_ID, REFERENCE) " 
                                                   + "VALUES (@ID, @RELATEDTO_ID, @REFERENCE) ", ("ID", row["ID"]),
                                                   ("RELATEDTO_ID", row["RELATEDTO_ID"]),
                                                   ("REFERENCE", row["REFERENCE"]));
            }

            // SearchFolder
            var selectExistingSearchFolders = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM SEARCHFOLDER");
            foreach (System.Data.DataRow row in selectExistingSearchFolders.Rows)
            {
                // SEARCHENGINE_ID is cast to int, so every folder row must have a non-null engine
                // ID; a DBNull value makes the cast throw.
                newMasterConnection.ExecuteCommand(transaction, "INSERT INTO SEARCHFOLDER (ID, SEARCHENGINE_ID, NAME) " 
                                                   + "VALUES (@ID, @SEARCHENGINE_ID, @NAME) ", ("ID", row["ID"]),
                                                   ("SEARCHENGINE_ID", (int)row["SEARCHENGINE_ID"]),
                                                   ("NAME", row["NAME"]));
            }

            // Search
            var selectExistingSearches = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM SEARCH");
            // ID is absent from both the column list and the parameters. FOLDER_ID is copied as
            // read and may be DBNull, while SEARCHENGINE_ID must be non-null for the int cast.
            foreach (System.Data.DataRow row in selectExistingSearches.Rows)
            {
                newMasterConnection.ExecuteCommand(transaction, "INSERT INTO SEARCH (SEARCHENGINE_ID, FOLDER_ID, NAME, FILTERDATA, POS, IMGURL, ISALLITEMS, LAYOUT, ROWCOUNT, ROWMORE, REFERENCE) " 
                                                   + "VALUES (@SEARCHENGINE_ID, @FOLDER_ID, @NAME, @FILTERDATA, @POS, @IMGURL, @ISALLITEMS, @LAYOUT, @ROWCOUNT, @ROWMORE, @REFERENCE)", ("SEARCHENGINE_ID", (int)row["SEARCHENGINE_ID"]),
                                                   ("FOLDER_ID", row["FOLDER_ID"]),
                                                   ("NAME", row["NAME"]),
                                                   ("FILTERDATA", row["FILTERDATA"]),
                                                   ("POS", row["POS"]),
                                                   ("IMGURL", row["IMGURL"]), 
                                                   ("ISALLITEMS", row["ISALLITEMS"]),
                                                   ("LAYOUT", row["LAYOUT"]), 
                                                   ("ROWCOUNT", row["ROWCOUNT"]), 
                                                   ("ROWMORE", row["ROWMORE"]), 
                                                   ("REFERENCE", row["REFERENCE"]));
            }
        }

        #endregion
    }
}
