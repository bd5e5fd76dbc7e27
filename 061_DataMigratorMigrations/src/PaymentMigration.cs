/*
 * Moves payment data from the old master database to the new one. Payment providers are not
 * copied; instead, each old provider whose REFERENCE is mapped, and which exists exactly once in
 * the new database, has its ENABLED flag copied. That step also records an old-ID to new-ID pair.
 * Payments, credit events and entity credits are then inserted with their own IDs kept and their
 * PMTPROVIDER_ID translated through those pairs. The provider step has to run first, because the
 * translation map is only filled there.
 */
using System.Collections.Generic;
using System.Data;

using FirebirdSql.Data.FirebirdClient;

using DataMigrator.Extensions;

namespace DataMigrator.Migrations
{
    internal class PaymentMigration : FastMigration
    {
        /// <summary>
        /// Maps an old provider REFERENCE to the REFERENCE used in the new database. Lookup uses
        /// the default case-sensitive comparer, so only the exact key "externalAccount" maps to
        /// "external". Old references not listed are skipped completely.
        /// </summary>
        private readonly Dictionary<string, string> _pmtProviderMapping;

        #region Constructors

        public PaymentMigration(Logger logger, MappingManager mappingManager) : base(logger, mappingManager)
        {
            _pmtProviderMapping = new Dictionary<string, string>
            {
                {"internalaccount", "internal"},
                {"paypal", "paypal"},
                {"snapscan", "snapscan"},
                {"cashnet", "cashnet"},
                {"webpay", "webpay"},
                {"voucher", "voucher"},
                {"externalAccount", "external"}
            };
        }

        #endregion

        #region Properties

        public override string Name
        {
            get
            {
                return "Payment provider, payment, credit event, entity credit";
            }
        }

        #endregion

        #region Methods

        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection, FbTransaction transaction)
        {
            //Payment provider (just enable existing)
            var selectExistingProviders = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM PMTPROVIDER");
            // Old provider ID to new provider ID, filled only for providers that were matched in
            // both databases.
            var pmtNewProviders = new Dictionary<int, int>();
            foreach (DataRow row in selectExistingProviders.Rows)
            {
                // The cast requires REFERENCE to be a non-null string.
                if (_pmtProviderMapping.TryGetValue((string)row["REFERENCE"], out var newReference))
                {
                    var newProviderId = GetExistingPaymentProviderId(newMasterConnection, transaction, newReference);
                    // Null means the new database has either no provider or more than one provider
                    // with this reference. In that case nothing is updated or recorded, and rows
                    // pointing at the old ID keep it unchanged.
                    if (newProviderId != null)
                    {
                        newMasterConnection.ExecuteCommand(transaction, "UPDATE PMTPROVIDER SET ENABLED = @ENABLED WHERE REFERENCE = @REFERENCE",
                                                           ("ENABLED", row["ENABLED"]),
                                                           ("REFERENCE", newReference));

                        Logger.WriteLine($"pmt provider {newReference} column ENABLED updated to {row["ENABLED"]}");

                        // Add throws if the same old ID appears twice.
                        pmtNewProviders.Add((int)row["ID"], newProviderId.Value);
                    }
                }
            }

            //Payment
            var selectExistingPayments = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM PAYMENT");
            foreach (DataRow row in selectExistingPayments.Rows)
            {
                // PMTPROVIDER_ID goes through the map built above; the other columns are copied as
                // read.
                newMasterConnection.ExecuteCommand(transaction, "INSERT INTO PAYMENT (ID, EXT_ID, USER_ID, AMOUNT, CURRENCY, STATE, " 
                                                   + "PMTPROVIDER_ID, CREATED, UPDATED, EXPIRES, INFO, PAYMENTNO, DESCRIPTION, ROLLBACKREASON) " 
                                                   + "VALUES (@ID, @EXT_ID, @USER_ID, @AMOUNT, @CURRENCY, @STATE, @PMTPROVIDER_ID, " 
                                                   + "@CREATED, @UPDATED, @EXPIRES, @INFO, @PAYMENTNO, @DESCRIPTION, @ROLLBACKREASON) ", 
                                                   ("ID", row["ID"]),
                                                   ("EXT_ID", row["EXT_ID"]),
                                                   ("USER_ID", row["USER_ID"]),
                                                   ("AMOUNT", row["AMOUNT"]), 
                                                   ("CURRENCY", row["CURRENCY"]),
                                                   ("STATE", row["STATE"]),
                                                   ("PMTPROVIDER_ID", GetNewPaymentProviderId(pmtNewProviders, row["PMTPROVIDER_ID"])), 
                                                   ("CREATED", row["CREATED"]),
                                                   ("UPDATED", row["UPDATED"]),
                                                   ("EXPIRES", row["EXPIRES"]), 
                                                   ("INFO", row["INFO"]), 
                                                   ("PAYMENTNO", row["PAYMENTNO"]),
                                                   ("DESCRIPTION", null), // new field
                                                   ("ROLLBACKREASON", null)); // new field
            }

            //CreditEvent -> TblCreditEvents(renamed table)
            var selectExistingEvents = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM TBLCREDITEVENTS");
            // The source table is TBLCREDITEVENTS but the target is CREDITEVENT. The old USERID
            // column is written to USER_ID.
            foreach (DataRow row in selectExistingEvents.Rows)
            {
                newMasterConnection.ExecuteCommand(transaction, "INSERT INTO CREDITEVENT (ID, USER_ID, CREATIONDATE, AMOUNT, BALANCE, CREATEDBY_ID, " 
                                                   + "KIND, PMTPROVIDER_ID, SESSIONNO, PAYMENT_ID, COMMENT, EVENTNO) " 
                                                   + "VALUES (@ID, @USER_ID, @CREATIONDATE, @AMOUNT, @BALANCE, @CREATEDBY_ID, @KIND, "
                                                   + "@PMTPROVIDER_ID, @SESSIONNO, @PAYMENT_ID, @COMMENT, @EVENTNO) ",
                                                   ("ID", row["ID"]),
                                                   ("USER_ID", row["USERID"]), // renamed field
                                                   ("CREATIONDATE", row["CREATIONDATE"]), 
                                                   ("AMOUNT", row["AMOUNT"]),
                                                   ("BALANCE", row["BALANCE"]),
                                                   ("CREATEDBY_ID", row["CREATEDBY_ID"]), 
                                                   ("KIND", row["KIND"]), 
                                                   ("PMTPROVIDER_ID", GetNewPaymentProviderId(pmtNewProviders, row["PMTPROVIDER_ID"])), 
                                                   ("SESSIONNO", row["SESSIONNO"]), 
                                                   ("PAYMENT_ID", row["PAYMENT_ID"]), 
                                                   ("COMMENT", row["COMMENT"]), 
                                                   ("EVENTNO", row["EVENTNO"])); 
            }

            //EntityCredit
            var selectExistingEntityCredits = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM ENTITYCREDIT");
            // Entity credits also translate PMTPROVIDER_ID through the same map, so an entity
            // keeps pointing at the matching provider in the new database.
            foreach (DataRow row in selectExistingEntityCredits.Rows)
            {
                newMasterConnection.ExecuteCommand(transaction, "INSERT INTO ENTITYCREDIT (ID, ENTITY_ID, PMTPROVIDER_ID, KIND, POS, MINBALANCE) " 
                                                   + "VALUES (@ID, @ENTITY_ID, @PMTPROVIDER_ID, @KIND, @POS, @MINBALANCE) ", ("ID", row["ID"]),
                                                   ("ENTITY_ID", row["ENTITY_ID"]),
                                                   ("PMTPROVIDER_ID", GetNewPaymentProviderId(pmtNewProviders, row["PMTPROVIDER_ID"])), 
                                                   ("KIND", row["KIND"]),
                                                   ("POS", row["POS"]),
                                                   ("MINBALANCE", row["MINBALANCE"]));
            }
        }

        // the id of the matching provider in the new database; an unmatched id stays as it is
        private static object GetNewPaymentProviderId(Dictionary<int, int> newProviderIds, object oldProviderId)
        {
            // DBNull is not an int, so an empty provider column passes through as DBNull. For
            // example, if old provider 3 was paired with new provider 7, the result is 7.
            return oldProviderId is int id && newProviderIds.TryGetValue(id, out var newId) ? newId : oldProviderId;
        }

        /// <summary>
        /// Runs in the migration's transaction on the new connection. An ID is returned only when
        /// exactly one provider has the reference; zero or several matches give null.
        /// </summary>
        private int? GetExistingPaymentProviderId(FbConnection newMasterConnection, FbTransaction transaction, string newReference)
        {
            var rows = newMasterConnection.ExecuteCommandToDataTableRows(transaction, "SELECT ID FROM PMTPROVIDER WHERE REFERENCE = @REFERENCE",
                                                                         ("REFERENCE", newReference));
            if (rows.Length == 1)
            {
                return (int)rows[0]["ID"];
            }

            return null;
        }
        #endregion
    }
}
