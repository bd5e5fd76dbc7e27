/*
 * Merges printers that share a serial number in the old master database, then copies every price
 * list and every printer into the new database. The merge commits on its own transaction against
 * the old connection before any row is read. The copy that follows therefore sees only the
 * surviving printers, and the old database itself is changed even if the new-side transaction is
 * later rolled back. Price lists are inserted before printers because each printer row carries a
 * PRICELIST_ID. Both copies use the caller's transaction and stamp LASTUPDATE with the current
 * local time instead of the source value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;

namespace DataMigrator.Migrations
{
    class PrinterAndPricelistMigration : FastMigration
    {
        /// <summary>
        /// Tables in the old database whose printer reference must be repointed when duplicates are
        /// merged. ALERT names its column PRINTERID, and the others use PRINTER_ID, which is why
        /// the update below picks the column per table.
        /// </summary>
        private string[] _tablesContainsPrinterId = new string[] { "ALERT", "COUNTERHISTORY", "PRINTERMEMBERSHIP", "TBLJOBS", "TBLPAGECOUNTS", "PRINTERJOB", "POLICYCACHE", "PRINTEREVENTS_OCCURRENCE" };

        public PrinterAndPricelistMigration(Logger logger, MappingManager mappingManager) : base(logger, mappingManager)
        {
        }

        public override string Name
        {
            get
            {
                return "Printer and Pricelist";
            }
        }

        /// <summary>
        /// GroupedDuplicatedPrinters must run first. TBLPRINTERS is read afterwards, so duplicates
        /// deleted there never reach the PRINTER table.
        /// </summary>
        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            GroupedDuplicatedPrinters(oldMasterConnection);

            // All price list rows are copied with their IDs unchanged, so the PRICELISTID values
            // on printers still resolve in the new table.
            var Pricelists = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM PRICELIST");


            foreach (DataRow row in Pricelists.Rows)
            {
                // Several source columns carry underscores (ADMIN_PAPER_A5, USER_PAPER_LETTER and
                // so on) while the target names do not. The parameter list is the only place where
                // this renaming happens, so each pair must keep the target name on the left.
                newMasterConnection.ExecuteCommand(transaction
                                                   , @"INSERT INTO PRICELIST (ID, ARCHIVED, NAME, USERPM, USERPC, USERCM, USERCC, USERSCAN, USERFAX, ADMINPM, ADMINPC, ADMINCM, ADMINCC, ADMINSCAN, ADMINFAX, ADMINPCCL1, ADMINPCCL2, ADMINPCCL3, ADMINCCCL1, ADMINCCCL2, ADMINCCCL3, ADMINPAPERA4, ADMINPAPERA3, ADMINPAPERA5, ADMINPAPERB4, ADMINPAPERB5, ADMINPAPERFOLIO, ADMINPAPERLEDGER, ADMINPAPERLEGAL, ADMINPAPERLETTER, ADMINPAPERSTATEMENT, ADMINPAPEROTHER, USERPCCL1, USERPCCL2, USERPCCL3, USERCCCL1, USERCCCL2, USERCCCL3, USERPAPERA4, USERPAPERA3, USERPAPERA5, USERPAPERB4, USERPAPERB5, USERPAPERFOLIO, USERPAPERLEDGER, USERPAPERLEGAL, USERPAPERLETTER, USERPAPERSTATEMENT, USERPAPEROTHER, ADMINCC1, USERCC1, UUID, LASTUPDATE) VALUES (@ID, @ARCHIVED, @NAME, @USERPM, @USERPC, @USERCM, @USERCC, @USERSCAN, @USERFAX, @ADMINPM, @ADMINPC, @ADMINCM, @ADMINCC, @ADMINSCAN, @ADMINFAX, @ADMINPCCL1, @ADMINPCCL2, @ADMINPCCL3, @ADMINCCCL1, @ADMINCCCL2, @ADMINCCCL3, @ADMINPAPERA4, @ADMINPAPERA3, @ADMINPAPERA5, @ADMINPAPERB4, @ADMINPAPERB5, @ADMINPAPERFOLIO, @ADMINPAPERLEDGER, @ADMINPAPERLEGAL, @ADMINPAPERLETTER, @ADMINPAPERSTATEMENT, @ADMINPAPEROTHER, @USERPCCL1, @USERPCCL2, @USERPCCL3, @USERCCCL1, @USERCCCL2, @USERCCCL3, @USERPAPERA4, @USERPAPERA3, @USERPAPERA5, @USERPAPERB4, @USERPAPERB5, @USERPAPERFOLIO, @USERPAPERLEDGER, @USERPAPERLEGAL, @USERPAPERLETTER, @USERPAPERSTATEMENT, @USERPAPEROTHER, @ADMINCC1, @USERCC1, @UUID, @LASTUPDATE) "
                                                   , ("ID", row["ID"])
                                                   , ("ARCHIVED", row["ARCHIVED"])
                                                   , ("NAME", row["NAME"])
                                                   , ("USERPM", row["USERPM"])
                                                   , ("USERPC", row["USERPC"])
                                                   , ("USERCM", row["USERCM"])
                                                   , ("USERCC", row["USERCC"])
                                                   , ("USERSCAN", row["USERSCAN"])
                                                   , ("USERFAX", row["USERFAX"])
                                                   , ("ADMINPM", row["ADMINPM"])
                                                   , ("ADMINPC", row["ADMINPC"])
                                                   , ("ADMINCM", row["ADMINCM"])
                                                   , ("ADMINCC", row["ADMINCC"])
                                                   , ("ADMINSCAN", row["ADMINSCAN"])
                                                   , ("ADMINFAX", row["ADMINFAX"])
                                                   , ("ADMINPCCL1", row["ADMINPCCL1"])
                                                   , ("ADMINPCCL2", row["ADMINPCCL2"])
                                                   , ("ADMINPCCL3", row["ADMINPCCL3"])
                                                   , ("ADMINCCCL1", row["ADMINCCCL1"])
                                                   , ("ADMINCCCL2", row["ADMINCCCL2"])
                                                   , ("ADMINCCCL3", row["ADMINCCCL3"])
                                                   , ("ADMINPAPERA4", row["ADMINPAPERA4"])
                                                   , ("ADMINPAPERA3", row["ADMINPAPERA3"])
                                                   , ("ADMINPAPERA5", row["ADMIN_PAPER_A5"])
                                                   , ("ADMINPAPERB4", row["ADMIN_PAPER_B4"])
                                                   , ("ADMINPAPERB5", row["ADMIN_PAPER_B5"])
                                                   , ("ADMINPAPERFOLIO", row["ADMIN_PAPER_FOLIO"])
                                                   , ("ADMINPAPERLEDGER", row["ADMIN_PAPER_LEDGER"])
                                                   , ("ADMINPAPERLEGAL", row["ADMIN_PAPER_LEGAL"])
                                                   , ("ADMINPAPERLETTER", row["ADMIN_PAPER_LETTER"])
                                                   , ("ADMINPAPERSTATEMENT", row["ADMIN_PAPER_STATEMENT"])
                                                   , ("ADMINPAPEROTHER", row["ADMINPAPEROTHER"])
                                                   , ("USERPCCL1", row["USERPCCL1"])
                                                   , ("USERPCCL2", row["USERPCCL2"])
                                                   , ("USERPCCL3", row["USERPCCL3"])
                                                   , ("USERCCCL1", row["USERCCCL1"])
                                                   , ("USERCCCL2", row["USERCCCL2"])
                                                   , ("USERCCCL3", row["USERCCCL3"])
                                                   , ("USERPAPERA4", row["USERPAPERA4"])
                                                   , ("USERPAPERA3", row["USERPAPERA3"])
                                                   , ("USERPAPERA5", row["USER_PAPER_A5"])
                                                   , ("USERPAPERB4", row["USER_PAPER_B4"])
                                                   , ("USERPAPERB5", row["USER_PAPER_B5"])
                                                   , ("USERPAPERFOLIO", row["USER_PAPER_FOLIO"])
                                                   , ("USERPAPERLEDGER", row["USER_PAPER_LEDGER"])
                                                   , ("USERPAPERLEGAL", row["USER_PAPER_LEGAL"])
                                                   , ("USERPAPERLETTER", row["USER_PAPER_LETTER"])
                                                   , ("USERPAPERSTATEMENT", row["USER_PAPER_STATEMENT"])
                                                   , ("USERPAPEROTHER", row["USERPAPEROTHER"])
                                                   , ("ADMINCC1", row["ADMINCC1"])
                                                   , ("USERCC1", row["USERCC1"])
                                                   , ("UUID", row["UUID"])
                                                   , ("LASTUPDATE", DateTime.Now)
                    );

            }

            // This read happens after the merge has committed, so only the printer with the lowest
            // ID in each duplicate group is returned.
            var Printers = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM TBLPRINTERS");
            foreach (DataRow row in Printers.Rows)
            {
                // Printer IDs are kept unchanged, so rows in other tables that were repointed
                // during the merge still match. Source columns such as IP_ADDRESS, SERIAL_NUMBER
                // and PRICELISTID are renamed here to the target's IPADDRESS, SERIALNUMBER and
                // PRICELIST_ID.
                newMasterConnection.ExecuteCommand
                    (
                         transaction
                         , "INSERT INTO PRINTER (ID, IPADDRESS, MAC, NAME, SERIALNUMBER, MODEL, ENFORCEDMODEL, SCANNERIP, LOCATION, COLOR, COPIER, FAXPRESENT, FIRMWARENO, ASSETNO, MEMO, CONTACT, BRAND, PURCHASEDATE, COVERAGE, PRINTERMONO, PRINTERCOLOR, COPIERMONO, COPIERCOLOR, SCANNER, FAXCNT, PAPERA4, PAPERA3, PAPERA5, PAPERB4, PAPERB5, PAPEROTHER, PAPERFOLIO, PAPERLEDGER, PAPERLEGAL, PAPERLETTER, PAPERSTATEMENT, CC1, LEVELC, LEVELM, LEVELY, LEVELK, CAPAC, CAPAM, CAPAY, CAPAK, PRICELIST_ID, LASTUPDATE, PAGE_SIMPLEX, PAGE_DUPLEX) VALUES (@ID, @IPADDRESS, @MAC, @NAME, @SERIALNUMBER, @MODEL, @ENFORCEDMODEL, @SCANNERIP, @LOCATION, @COLOR, @COPIER, @FAXPRESENT, @FIRMWARENO, @ASSETNO, @MEMO, @CONTACT, @BRAND, @PURCHASEDATE, @COVERAGE, @PRINTERMONO, @PRINTERCOLOR, @COPIERMONO, @COPIERCOLOR, @SCANNER, @FAXCNT, @PAPERA4, @PAPERA3, @PAPERA5, @PAPERB4, @PAPERB5, @PAPEROTHER, @PAPERFOLIO, @PAPERLEDGER, @PAPERLEGAL, @PAPERLETTER, @PAPERSTATEMENT, @CC1, @LEVELC, @LEVELM, @LEVELY, @LEVELK, @CAPAC, @CAPAM, @CAPAY, @CAPAK, @PRICELIST_ID, @LASTUPDATE, @PAGE_SIMPLEX, @PAGE_DUPLEX) ",
                         ("ID", row["ID"]),
                         ("IPADDRESS", row["IP_ADDRESS"]),
                         ("MAC", row["MAC"]),
                         ("NAME", row["NAME"]),
                         ("SERIALNUMBER", row["SERIAL_NUMBER"]),
                         ("MODEL", row["MODEL"]),
                         ("ENFORCEDMODEL", row["ENFORCEDMODEL"]),
                         ("SCANNERIP", row["SCANNERIP"]),
                         ("LOCATION", row["LOCATION"]),
                         ("COLOR", row["COLOR"]),
                         ("COPIER", row["COPIER"]),
                         ("FAXPRESENT", row["FAXPRESENT"]),
                         ("FIRMWARENO", row["FIRMWARENO"]),
                         ("ASSETNO", row["ASSETNO"]),
                         ("MEMO", row["MEMO"]),
                         ("CONTACT", row["CONTACT"]),
                         ("BRAND", row["BRAND"]),
                         ("PURCHASEDATE", row["PURCHASEDATE"]),
                         ("COVERAGE", row["COVERAGE"]),
                         ("PRINTERMONO", row["PRINTER_MONO"]),
                         ("PRINTERCOLOR", row["PRINTER_COLOR"]),
                         ("COPIERMONO", row["COPIER_MONO"]),
                         ("COPIERCOLOR", row["COPIER_COLOR"]),
                         ("SCANNER", row["SCANNER"]),
                         ("FAXCNT", row["FAXCNT"]),
                         ("PAPERA4", row["PAPERA4"]),
                         ("PAPERA3", row["PAPERA3"]),
                         ("PAPERA5", row["PAPER_A5"]),
                         ("PAPERB4", row["PAPER_B4"]),
                         ("PAPERB5", row["PAPER_B5"]),
                         ("PAPEROTHER", row["PAPEROTHER"]),
                         ("PAPERFOLIO", row["PAPER_FOLIO"]),
                         ("PAPERLEDGER", row["PAPER_LEDGER"]),
                         ("PAPERLEGAL", row["PAPER_LEGAL"]),
                         ("PAPERLETTER", row["PAPER_LETTER"]),
                         ("PAPERSTATEMENT", row["PAPER_STATEMENT"]),
                         ("CC1", row["CC1"]),
                         ("LEVELC", row["LEVELC"]),
                         ("LEVELM", row["LEVELM"]),
                         ("LEVELY", row["LEVELY"]),
                         ("LEVELK", row["LEVELK"]),
                         ("CAPAC", row["CAPAC"]),
                         ("CAPAM", row["CAPAM"]),
                         ("CAPAY", row["CAPAY"]),
                         ("CAPAK", row["CAPAK"]),
                         ("PRICELIST_ID", row["PRICELISTID"]),
                         ("LASTUPDATE", DateTime.Now),
                         ("PAGE_SIMPLEX", row["PAGE_SIMPLEX"]),
                         ("PAGE_DUPLEX", row["PAGE_DUPLEX"])
                     );
            }


        }

        /// <summary>
        /// Collapses each set of printers with the same serial number onto the one with the lowest
        /// ID. It rewrites every printer reference in _tablesContainsPrinterId and then deletes the
        /// other printers from TBLPRINTERS. It works only on the old database and commits its own
        /// transaction.
        /// </summary>
        private void GroupedDuplicatedPrinters(FbConnection oldMasterConnection)
        {
            // Returns only printers whose serial number occurs more than once, ignoring NULL and
            // 'N/A'. Rows come in ascending ID order, and that order decides which printer is
            // kept.
            var dataTable = oldMasterConnection.ExecuteCommandToDataTable(@"SELECT ID, TRIM(SERIAL_NUMBER) AS SERIAL_NUMBER FROM TBLPRINTERS printers1 WHERE EXISTS( SELECT 1 FROM TBLPRINTERS printers2 WHERE printers1.serial_number = printers2.serial_number AND printers2.serial_number IS NOT NULL AND printers2.serial_number!='N/A'GROUP BY printers2.serial_number HAVING COUNT(printers2.serial_number) > 1) ORDER BY printers1.id");
            // Maps a trimmed serial number to a pair. The key is the first (lowest) printer ID
            // seen, to be kept, and the value lists every later ID with that serial, to be merged
            // into it.
            Dictionary<string, KeyValuePair<int, List<int>>> serialMap = new Dictionary<string, KeyValuePair<int, List<int>>>();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                string serialNumber = (string)dataRow["SERIAL_NUMBER"];
                int printerId = (int)dataRow["ID"];
                // The first row for a serial becomes the kept printer with an empty list, and each
                // later row is appended as a duplicate. For example, IDs 3, 7 and 9 sharing a
                // serial give kept 3 and duplicates [7, 9].
                if (serialMap.ContainsKey(serialNumber))
                {
                    serialMap[serialNumber].Value.Add(printerId);
                }
                else
                {
                    // The list starts empty, but the query only returns serials occurring at least
                    // twice, so by the end of the loop each list holds at least one ID.
                    serialMap.Add(serialNumber, new KeyValuePair<int, List<int>>(printerId, new List<int>()));
                }
            }
            // With no duplicates, nothing is opened or changed in the old database.
            if (serialMap.Count == 0)
                return;
            // All repointing and deletion for every serial runs in one transaction, so the merge
            // is applied as a whole at the single Commit below.
            using (FbTransaction transaction = oldMasterConnection.BeginTransaction())
            {
                foreach (KeyValuePair<string, KeyValuePair<int, List<int>>> keyValuePair in serialMap)
                {
                    int keptPrinterId = keyValuePair.Value.Key;
                    // Builds the SQL IN list, for example "7,9" for the group above.
                    string duplicatePrinterIds = string.Join(",", keyValuePair.Value.Value);
                    foreach (string tableName in this._tablesContainsPrinterId)
                    {
                        string printerIdColumn = tableName == "ALERT" ? "PRINTERID" : "PRINTER_ID";
                        // IDs are formatted into the statement rather than passed as parameters,
                        // so the IN list can hold any number of values. For the example it yields
                        // UPDATE ALERT SET PRINTERID=3 WHERE PRINTERID IN (7,9).
                        string command = string.Format("UPDATE {0} SET {1}={2} WHERE {3} IN ({4})", tableName, printerIdColumn, keptPrinterId, printerIdColumn, duplicatePrinterIds);
                        oldMasterConnection.ExecuteCommand(transaction, command);
                    }
                    // Runs only after every referencing table has been moved to the kept ID, so no
                    // rows are left pointing at a deleted printer.
                    oldMasterConnection.ExecuteCommand(transaction, "DELETE FROM TBLPRINTERS WHERE ID IN(" + duplicatePrinterIds + ")");
                }
                // Without this commit the merge is discarded when the using block disposes the
                // transaction, and the reads in Migrate would see the duplicates again.
                transaction.Commit();
            }
        }
    }
}
