/*
 * Migrates voucher batches and then the individual vouchers, copying each table row by row into
 * the new database within one transaction. Every column keeps its name and value, and no ID is
 * mapped.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace DataMigrator.Migrations
{
    class VoucherMigration : FastMigration
    {
        public VoucherMigration(Logger logger,  MappingManager mappingManager) : base(logger, mappingManager)
        {
        }

        public override string Name => "Voucher";

        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            // Batches come first, so every VOUCHERBATCH_ID that a voucher carries already exists
            // in the new VOUCHERBATCH table when the vouchers are inserted.
            var data = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM VOUCHERBATCH");
            foreach (DataRow row in data.Rows)
            {
                newMasterConnection.ExecuteCommand(transaction, "INSERT INTO VOUCHERBATCH (ID, CREATED, CREATEDBY_ID, CNT, PRICE, SN, VALIDTILL) " +
                                                                        "VALUES (@ID, @CREATED, @CREATEDBY_ID, @CNT, @PRICE, @SN, @VALIDTILL) ",
                    ("ID", row["ID"]),
                    ("CREATED", row["CREATED"]),
                    ("CREATEDBY_ID", row["CREATEDBY_ID"]),
                    ("CNT", row["CNT"]),
                    ("PRICE", row["PRICE"]),
                    ("SN", row["SN"]),
                    ("VALIDTILL", row["VALIDTILL"])
                    );
            }

            // The data variable is reused; the batch rows are no longer needed at this point.
            data = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM VOUCHER");
            foreach (DataRow row in data.Rows)
            {
                newMasterConnection.ExecuteCommand(transaction, "INSERT INTO VOUCHER (ID, CODE, SN, USED, USEDBY_ID, DELETED, " +
                                                                "DELETEDBY_ID, VOUCHERBATCH_ID) " +
                                                                "VALUES (@ID, @CODE, @SN, @USED, @USEDBY_ID, @DELETED, @DELETEDBY_ID, @VOUCHERBATCH_ID) ",
                    ("ID", row["ID"]),
                    ("CODE", row["CODE"]),
                    ("SN", row["SN"]),
                    ("USED", row["USED"]),
                    ("USEDBY_ID", row["USEDBY_ID"]),
                    ("DELETED", row["DELETED"]),
                    ("DELETEDBY_ID", row["DELETEDBY_ID"]),
                    ("VOUCHERBATCH_ID", row["VOUCHERBATCH_ID"])
                );
            }
        }
    }
}
