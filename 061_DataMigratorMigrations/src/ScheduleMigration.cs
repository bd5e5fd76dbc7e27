/*
 * Copies user schedules from the old SCHEDULE table to the new one, then turns them off while
 * recording which ones were on. Migrate keeps only rows with ID 100 or above and no REPORT_ID. It
 * maps each CLASS through MapClass, skipping the row when the result is null, and rewrites PARAMS
 * with ConvertParams, which applies RemovePrefix to each piece. After the inserts it reads the
 * enabled IDs back in the same transaction, stores them in DATASTORE and disables them, so this
 * step must follow the inserts.
 */
using DataMigrator.Extensions;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DataMigrator.Migrations
{
    internal class ScheduleMigration : FastMigration
    {
        public ScheduleMigration(Logger logger, MappingManager mappingManager) : base(logger, mappingManager)
        {
            
        }

        public override string Name => "Schedule";

        public override void Migrate(FbConnection oldMasterConnection, FbConnection newMasterConnection,
            FbTransaction transaction)
        {
            DataTable schedules =
                oldMasterConnection.ExecuteCommandToDataTable("SELECT * FROM SCHEDULE WHERE REPORT_ID IS NULL AND ID>=100");

            foreach (DataRow row in schedules.Rows)
            {
                // The cast needs CLASS to hold a non-null int. Nothing in Migrate catches
                // exceptions, so a failure here ends the whole migration instead of skipping the
                // row.
                int? newClass = MapClass((int)row["CLASS"]);
                if (!newClass.HasValue)
                {
                    continue;
                }

                // First migrate all the schedules
                newMasterConnection.ExecuteCommand(transaction, @"INSERT INTO SCHEDULE 
(ID, CLASS, ENABLED, NAME, DESCRIPTION, PERIOD, PERIODDAY, PERIODHOUR, LASTRUN, NEXTRUN, 
PARAMS, REPORT_ID, REPORTFORMAT, REPORTLANG, REPORTFILE, BACKUPFOLDER, BACKUPDURATION, 
BACKUPTARGET, NOTIFYONLYERRORS, PERIODMINUTE, INTERNAL, REPORTDATAREADY, EMAILREPORTSUBJECT, 
EMAILREPORTBODY, ATTACHREPORTEMAILBODY, BACKUPPWD) 
VALUES (@ID, @CLASS, @ENABLED, @NAME, @DESCRIPTION, @PERIOD, @PERIODDAY, @PERIODHOUR, @LASTRUN, @NEXTRUN, 
@PARAMS, @REPORT_ID, @REPORTFORMAT, @REPORTLANG, @REPORTFILE, @BACKUPFOLDER, @BACKUPDURATION, 
@BACKUPTARGET, @NOTIFYONLYERRORS, @PERIODMINUTE, @INTERNAL, @REPORTDATAREADY, @EMAILREPORTSUBJECT, 
@EMAILREPORTBODY, @ATTACHREPORTEMAILBODY, @BACKUPPWD) ",
                    ("ID", row["ID"]),
                    ("CLASS", newClass.Value),
                    ("ENABLED", row["ENABLED"]),
                    ("NAME", row["NAME"]),
                    ("DESCRIPTION", row["DESCRIPTION"]),
                    ("PERIOD", row["PERIOD"]),
                    ("PERIODDAY", row["PERIODDAY"]),
                    ("PERIODHOUR", row["PERIODHOUR"]),
                    ("LASTRUN", row["LASTRUN"]),
                    ("NEXTRUN", row["NEXTRUN"]),
                    ("PARAMS", ConvertParams(row["PARAMS"])),
                    ("REPORT_ID", row["REPORT_ID"]),
                    ("REPORTFORMAT", row["REPORTFORMAT"]),
                    ("REPORTLANG", row["REPORTLANG"]),
                    ("REPORTFILE", row["REPORTFILE"]),
                    ("BACKUPFOLDER", row["BACKUPFOLDER"]),
                    ("BACKUPDURATION", row["BACKUPDURATION"]),
                    ("BACKUPTARGET", row["BACKUPTARGET"]),
                    ("NOTIFYONLYERRORS", row["NOTIFYONLYERRORS"]),
                    ("PERIODMINUTE", row["PERIODMINUTE"]),
                    ("INTERNAL", row["INTERNAL"]),
                    ("REPORTDATAREADY", row["REPORTDATAREADY"]),
                    ("EMAILREPORTSUBJECT", row["EMAILREPORTSUBJECT"]),
                    ("EMAILREPORTBODY", row["EMAILREPORTBODY"]),
                    ("ATTACHREPORTEMAILBODY", row["ATTACHREPORTEMAILBODY"]),
                    ("BACKUPPWD", row["BACKUPPWD"]));
            }

            // This query runs inside the open transaction, so it sees the rows just inserted plus
            // any schedules already enabled in the new table. For example, enabled IDs 100, 105
            // and -63 would give the string 100,105,-63.
            object[] enabledSchedules = newMasterConnection.ExecuteCommandToDataTableRows(transaction, "SELECT ID FROM SCHEDULE WHERE ENABLED = 1").Select(row => row["ID"]).ToArray();
            string enabledSchedulesStr = string.Join(",", enabledSchedules);

            // The list is stored with no user and no object under a fixed name. It can include ID
            // -63 even though the next statement leaves that schedule enabled.
            newMasterConnection.ExecuteCommand(transaction, "INSERT INTO DATASTORE (USER_ID, NAME, DATA, OBJECT_ID) VALUES (@USER_ID, @NAME, @DATA, @OBJECT_ID)",
                ("USER_ID", null),
                ("NAME", "temp.disabled.schedules"),
                ("DATA", enabledSchedulesStr),
                ("OBJECT_ID", null)
                );

            // Every enabled schedule except ID -63 is switched off, including schedules that were
            // already in the new table before this migration.
            newMasterConnection.ExecuteCommand(transaction, "UPDATE SCHEDULE SET ENABLED = 0 WHERE ENABLED = 1 AND ID!=-63");
        }

        /// <summary>
        /// Classes 2, 3 and 6 to 10 keep their number and 4 becomes 13. Class 5 and every other
        /// value return null, which makes Migrate skip the row.
        /// </summary>
        private int? MapClass(int oldClass)
        {
            switch (oldClass)
            {
                case 2: // CO

                case 3: // COC

                case 6: // PPS

                case 7: // PEP

                case 8: // PPD

                case 9: // PCP

                case 10: // PCC
                    return oldClass;

                case 4: // Backup
                    return 13;

                case 5: // Firmware update
                    // Schedule of the Firmware update will be created later
                    return null;

                default: // No report import
                    return null;
            }
        }

        // This method takes a string with the prefix and suffix of the Java entity object and removes this prefix/suffix, leaving just
        // the content in it properly separated by ":" and ",". In some cases date values (does not matter the corresponding field 
        // type in Java) use double quotes instead of simple quotes and need to be unified.
        //
        // Samples of conversion:
        // - {org.xml.sax.Attributes:{"href":"","type":"image/jpeg","case":"1"}}:"{\"strIp\":\"10.0.2.130\",\"error_msg\":\"...
        // Converted to: 
        // - {"href":"","type":"image/jpeg","case":"1":"{\"strIp\":\"10.0.2.130\",\"error_msg\":\"...
        //
        // - null:null:false:null:"2021-11-15 09:11:43.52"
        // Converted to
        // - null:null:false:null:"2021-11-15 09:11:43.52"
        //
        private object ConvertParams(object dbValue)
        {
            // Any failure here, such as a non-string value reaching the cast, is logged, and the
            // original value is returned unchanged.
            try
            {
                Logger.WriteLine($"Converting PARAMS value {dbValue}");
                if (dbValue == System.DBNull.Value)
                {
                    Logger.WriteLine($"Value is null, no conversion needed");
                    return dbValue;
                }

                string oldValue = ((string)dbValue);

                // The positions come from the first '{' and the last '}'. If either is missing or
                // they are out of order, ok is false and the whole value is split without braces
                // being added back.
                int charPosAfterPrefix = oldValue.IndexOf("{") + 1;
                int charPosBeforeSufix = oldValue.LastIndexOf("}");

                bool ok = charPosAfterPrefix > 0 && charPosBeforeSufix >= charPosAfterPrefix;
                // Pieces are split on ';' and empty pieces are dropped. For P{a;1;b;2}, the
                // positions are 2 and 9, giving the pieces a, 1, b and 2.
                string[] originalSplittedParams = (ok ? oldValue.Substring(charPosAfterPrefix, charPosBeforeSufix - charPosAfterPrefix) : oldValue).Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                string[] parsedParams = originalSplittedParams.Select(RemovePrefix).ToArray();

                StringBuilder sb = new StringBuilder();
                if (ok)
                {
                    sb.Append("{");
                }

                for (int i = 0; i < parsedParams.Length; i++)
                {
                    if (parsedParams[i].StartsWith("\""))
                    {
                        // In pieces that start with a quote, each backslash is doubled and each
                        // line break becomes a backslash followed by n.
                        sb.Append(parsedParams[i].Replace("\\", "\\\\").Replace("\n", "\\n")); // Strings need some extra treatment
                    }
                    else
                    {
                        sb.Append(parsedParams[i]);
                    }

                    // Pieces alternate key and value: a ':' follows an even index and a ','
                    // follows an odd one, with nothing after the last piece. The a, 1, b, 2
                    // example therefore becomes {a:1,b:2}.
                    if (i % 2 == 0 && i < parsedParams.Length - 1)
                    {
                        sb.Append(":");
                    }
                    else if (i < parsedParams.Length - 1)
                    {
                        sb.Append(",");
                    }
                }

                if (ok)
                {
                    sb.Append("}");
                }

                string newValue = sb.ToString();
                Logger.WriteLine($"Converted to value {newValue}");
                return newValue;
            }
            catch(Exception ex)
            {
                Logger.WriteLine("Conversion error, keeping previous value", ex);
                return dbValue;
            }
        }

        /// <summary>
        /// Keeps the text from whichever comes first: the position after the last ':' or the first
        /// '"'. For k:"a:b" these are 5 and 2, so "a:b" is kept whole, while x:1 gives 1. A piece
        /// with neither character is returned unchanged.
        /// </summary>
        private string RemovePrefix(string str)
        {
            int charPosAfterPrefix = str.LastIndexOf(':') + 1;

            // We need to scan for another '"' character right after to ensure we are not just removing the ':' that separates 
            // the parameters having an empty value at the beginning
            // and will try to handle also the case of an attribute like key:null, without quotes
            int charPosAfterPrefix2 = str.IndexOf('"');
            int firstUsefulCharacter = charPosAfterPrefix2 < 0 ? charPosAfterPrefix : Math.Min(charPosAfterPrefix, charPosAfterPrefix2);

            return str.Substring(firstUsefulCharacter);
        }
    }
}
