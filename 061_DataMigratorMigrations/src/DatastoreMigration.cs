/*
 * Moves configuration settings into the new DATASTORE table from two sources in the old database:
 * the single TBLSETUP row, whose columns map to datastore names, and the old DATASTORE rows, some
 * of which are renamed on the way. TBLSETUP values only update existing global entries, that is,
 * rows with no user and no object. Old DATASTORE rows update a matching new row, or insert one
 * only for renamed or specially allowed names. Afterwards fixed entries are written:
 * system.dbInited set to 1, system.oemID, dbMigration.state, and system.uuid when setup.ini in the
 * data folder yields one. Values whose name ends in ".pwd" are masked as *** in the log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DataMigrator.Extensions;
using DataMigrator.Tools;
using FirebirdSql.Data.FirebirdClient;
using IniParser.Parser;

namespace DataMigrator.Migrations
{
    class DatastoreMigration : FastMigration
    {
        /// <summary>
        /// Full path of setup.ini inside the data folder; read only by
        /// GetNewCentralUuidFromSetupIni.
        /// </summary>
        private readonly string _setupIniFile;
        private readonly string _oemId;

        /// <summary>
        /// Maps TBLSETUP column names to new datastore names; columns not listed here are ignored.
        /// Example: column SMTP_SERVER becomes setup.network.smtp.server.
        /// </summary>
        private readonly Dictionary<string, string> _tblSetupMapping;
        /// <summary>
        /// Old datastore name to new name. A name listed here is renamed and is also allowed to be
        /// inserted when the new database has no matching row; unlisted names keep their old name.
        /// </summary>
        private readonly Dictionary<string, string> _datastoreNamesMapping;
        /// <summary>
        /// Old names that keep their name but, like renamed ones, may be inserted when no matching
        /// row exists in the new database.
        /// </summary>
        private readonly HashSet<string> _allowInsertNames;
        
        public DatastoreMigration(Logger logger, MappingManager mappingManager, string oemId, string dataFolderPath) 
            : base(logger, mappingManager)
        {
            _setupIniFile = Path.Combine(dataFolderPath, "setup.ini");
            _oemId = oemId;

            _tblSetupMapping = new Dictionary<string, string>
            {
                {"USE_PROXY", "setup.network.proxy.enabled"},
                {"PROXY_SERVER", "setup.network.proxy.server"},
                {"PROXY_PORT", "setup.network.proxy.port"},
                {"PROXY_USER", "setup.network.proxy.user"},
                {"PROXY_PWD", "setup.network.proxy.pwd"},
                {"DELETE_LOG_AFTER_DAYS", "setup.maintenance.deleteAfterDays.log.all"},
                {"DELETE_COUNTERS_AFTER_DAYS", "setup.maintenance.deleteAfterDays.counters"},
                {"CSVDELIMITER", "setup.csvDelimiter"},
                {"CREDITENABLED", "setup.credit.enabled"},
                {"CUSTOMER_COMPANY", "setup.license.customer.company"},
                {"CUSTOMER_PERSON", "setup.license.customer.person"},
                {"CUSTOMER_ADDRESS", "setup.license.customer.address"},
                {"CUSTOMER_EMAIL", "setup.license.customer.email"},
                {"CUSTOMERPHONE", "setup.license.customer.phone"},
                {"SMTP_SERVER", "setup.network.smtp.server"},
                {"SMTP_USER", "setup.network.smtp.user"},
                {"SMTP_PWD", "setup.network.smtp.pwd"},
                {"SMTP_SENDER", "setup.network.smtp.sender"}
            };

            _datastoreNamesMapping = new Dictionary<string, string>
            {
                { "setup.currency", "setup.currency.symbol" },
                { "setup.currencyPrecision", "setup.currency.precision" },
                { "setup.net.hostname", "setup.network.hostname" },
                { "setup.smtpPort", "setup.network.smtp.port" },
                { "setup.smtpSSL", "setup.network.smtp.security" },
                { "setup.smtp.validateCert", "setup.network.smtp.validateCert" },
                { "setup.documentationLinkTitle", "setup.documentation.linkTitle" },
                { "setup.documentationLink", "setup.documentation.link" },
                { "setup.history.reports.deleteAfterDays", "setup.maintenance.reports.deleteAfterDays" },
                { "setup.tempCardsTimeout", "setup.printers.tempCardsTimeout" },
                { "setup.userCanChangePIN", "setup.users.pin.change.enabled" },
                { "setup.pinLength", "setup.users.pin.length" },
                { "setup.sendNewPinEmail", "setup.users.pin.email.enabled" },
                { "setup.autoGeneratePIN", "setup.users.pin.autoGenerate.enabled" },
                { "setup.pinEmail.subject", "setup.users.pin.email.subject" },
                { "setup.pinEmail.body", "setup.users.pin.email.body" },
                { "setup.webServer.port", "setup.network.webServer.portSSL" },
                { "setup.webServer.port.obsolete", "setup.network.webServer.port" },
                { "setup.cert.pwd", "setup.network.cert.pwd"}
            };

            _allowInsertNames = new HashSet<string>
            {
                "system.phpTimezone",
                "setup.dashboardMessage"
            };
        }
        
        
        public override string Name => "Datastore";

        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection,
            FbTransaction transaction)
        {
            // The old table must have exactly one row with ID 1; otherwise an exception is thrown
            // before anything has been written by this migration.
            var legacyTblSetupTable = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM TBLSETUP WHERE ID = 1");
            var legacyTblSetupRows = legacyTblSetupTable.Rows.OfType<DataRow>().ToArray();
            
            if(legacyTblSetupRows.Length != 1)
                throw new Exception("Cannot find TBLSETUP row");

            var tblsetupRow = legacyTblSetupRows[0];
            
            foreach (DataColumn tcn in legacyTblSetupTable.Columns)
            {
                if (!_tblSetupMapping.TryGetValue(tcn.ColumnName, out var newDatastore)) 
                    continue;

                // Only an existing global entry is updated; when the new database has no such row
                // the value is not written, and since the log line depends on exactly one affected
                // row, nothing is logged in that case.
                if (newMasterConnection.ExecuteCommand(transaction, 
                        "UPDATE DATASTORE SET DATA = @DATA WHERE USER_ID IS NULL AND NAME = @NAME AND OBJECT_ID IS NULL",
                    ("NAME", newDatastore),
                    ("DATA", tblsetupRow[tcn.ColumnName])) == 1)
                    Logger.WriteLine($"{newDatastore} updated to {(newDatastore.EndsWith(".pwd") ? "***" : tblsetupRow[tcn.ColumnName])} (from TBLSETUP)");
            }

            var datastoreTable = oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM DATASTORE");

            foreach (DataRow od in datastoreTable.Rows)
            {
                // The old table's column is USERID while the new one is USER_ID; the value is
                // carried across unchanged.
                var userId = od["USERID"];
                var objectId = od["OBJECT_ID"];
                var oldName = (string) od["NAME"];
                
                var nameFound = _datastoreNamesMapping.TryGetValue(oldName, out var newName);
                if (!nameFound)
                    newName = oldName;

                // Looks for a new row with the same user, name and object; each comparison is
                // built by SqlCommandTools.GenerateParamCompare, and the values themselves are
                // supplied as named parameters.
                var rowExists = newMasterConnection.ExecuteCommandToDataTableRows(transaction,
                    $"SELECT * FROM DATASTORE WHERE {SqlCommandTools.GenerateParamCompare("USER_ID", userId)} AND {SqlCommandTools.GenerateParamCompare("NAME", newName)} AND {SqlCommandTools.GenerateParamCompare("OBJECT_ID", objectId)}",
                    ("USER_ID", userId),
                    ("NAME", newName),
                    ("DATA", od["DATA"]),
                    ("OBJECT_ID", objectId)).Length > 0;

                // Example: old "setup.pinLength" with no new row is inserted as
                // setup.users.pin.length, while an unlisted name with no matching row is dropped
                // without a log line.
                var allowInsert = _datastoreNamesMapping.ContainsKey(oldName) || _allowInsertNames.Contains(oldName);

                if (rowExists)
                {
                    // Updates every row matching user, name and object, and the value is logged
                    // even if it did not change.
                    newMasterConnection.ExecuteCommand(transaction, 
                        $"UPDATE DATASTORE SET DATA = @DATA WHERE {SqlCommandTools.GenerateParamCompare("USER_ID", userId)} AND {SqlCommandTools.GenerateParamCompare("NAME", newName)} AND {SqlCommandTools.GenerateParamCompare("OBJECT_ID", objectId)}",
                        ("USER_ID", userId),
                        ("NAME", newName),
                        ("DATA", od["DATA"]),
                        ("OBJECT_ID", objectId));
                    
                    Logger.WriteLine($"{newName} updated to {(newName.EndsWith(".pwd") ? "***" : od["DATA"])} (from DATASTORE)");
                } else if (allowInsert)
                {
                    newMasterConnection.ExecuteCommand(transaction, 
                        "INSERT INTO DATASTORE (USER_ID, NAME, DATA, OBJECT_ID) VALUES (@USER_ID, @NAME, @DATA, @OBJECT_ID)",
                        ("USER_ID", userId),
                        ("NAME", newName),
                        ("DATA", od["DATA"]),
                        ("OBJECT_ID", objectId));
                    
                    Logger.WriteLine($"created {newName} with value {(newName.EndsWith(".pwd") ? "***" : od["DATA"])} (from DATASTORE)");
                }

            }
            
            // Matches on name only, so every system.dbInited row is set to 1 whatever its user or
            // object.
            newMasterConnection.ExecuteCommand(transaction, 
                "UPDATE DATASTORE SET DATA = @DATA WHERE NAME = @NAME", 
                ("NAME", "system.dbInited"),
                ("DATA","1"));
            
            Logger.WriteLine($"system.dbInited updated to 1");
            
            // These are plain inserts with null user and object; unlike the loop above they are
            // not checked against rows already present.
            newMasterConnection.ExecuteCommand(transaction, 
                "INSERT INTO DATASTORE (USER_ID, NAME, DATA, OBJECT_ID) VALUES (@USER_ID, @NAME, @DATA, @OBJECT_ID)",
                ("USER_ID", null),
                ("NAME", "system.oemID"),
                ("DATA", _oemId),
                ("OBJECT_ID", null));
            Logger.WriteLine($"created system.oemID with value {_oemId}");

            newMasterConnection.ExecuteCommand(transaction,
                "INSERT INTO DATASTORE (USER_ID, NAME, DATA, OBJECT_ID) VALUES (@USER_ID, @NAME, @DATA, @OBJECT_ID)",
                ("USER_ID", null),
                ("NAME", "dbMigration.state"),
                ("DATA", "1"),
                ("OBJECT_ID", null));
            Logger.WriteLine("created dbMigration.state with value 1");
                
            // If setup.ini is missing or has no DbId, the method returns here after all the writes
            // above, and system.uuid is not created.
            string serverUuid = GetNewCentralUuidFromSetupIni();
            if (serverUuid == null)
            {
                Logger.WriteLine("Server uuid not found");
                return;
            }
            
            newMasterConnection.ExecuteCommand(transaction, 
                "INSERT INTO DATASTORE (USER_ID, NAME, DATA, OBJECT_ID) VALUES (@USER_ID, @NAME, @DATA, @OBJECT_ID)",
                ("USER_ID", null),
                ("NAME", "system.uuid"),
                ("DATA", serverUuid),
                ("OBJECT_ID", null));
            Logger.WriteLine($"created system.uuid with value" + serverUuid);
        }
        
        
        /// <summary>
        /// Parses setup.ini and returns the DbId key of the DB section with any double quotes at
        /// either end removed, e.g. "1234" becomes 1234; returns null when the file does not exist
        /// or the lookup yields null.
        /// </summary>
        private string GetNewCentralUuidFromSetupIni()
        {
            if (!File.Exists(_setupIniFile))
                return null;

            var parser = new IniDataParser();
            var iniFile = parser.Parse(File.ReadAllText(_setupIniFile));
            return iniFile["DB"]?["DbId"]?.Trim('"');
        }
    }
}
