/*
 * Turns a device status id string into a pair: an integer alert code and a message text.
 * FindAlertCode first looks the whole id up in FullMap. If that misses, it tests a fixed, ordered
 * list of leading-digit prefixes, so a whole family of ids shares one answer. Otherwise it returns
 * (0, "not found"). FullMap is shared static state, filled once by the static constructor before
 * the first lookup and only read afterwards. Any exception raised while matching, such as a null
 * id or one too short for a prefix test, is caught and turned into (0, "no status"), so callers
 * always get a tuple back.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenveTo
{
    /// <summary>
    /// All state lives in FullMap. The class needs no instance and no setup call, because the
    /// runtime runs the static constructor before FindAlertCode first touches the table.
    /// </summary>
    public static class DeviceAlertStatusToSNMPMap
    {
        #region Atributos
        /// <summary>
        /// Keys are whole status ids compared with the default ordinal, case-sensitive string
        /// comparison, so "10200 " with a trailing space misses the table. Values pair a code with
        /// a message, and many ids share a code, e.g. 808 for every "11x00" entry.
        /// </summary>
        private static Dictionary<string, Tuple<int, string>> FullMap = new Dictionary<string, Tuple<int, string>>(); 

        #endregion

        #region Metodos

        /// <summary>
        /// Resolves in three tiers: exact table hit, then the first matching prefix, then a
        /// fallback text. Every path returns a non-null tuple. An exact hit returns the stored
        /// instance itself, so every caller asking for that id gets the same tuple object.
        /// </summary>
        public static Tuple<int,string> FindAlertCode (string statusId)
        {
            // The try covers the whole lookup. TryGetValue throws on a null key and Substring
            // throws when the id is shorter than the prefix being tested, and both end in the
            // catch below.
            try
            {
                Tuple<int, string> tMapped;
                // Exact entries are checked before any prefix, so a specific id wins over its
                // family. "10200" returns (1104, "Toner_low.") from the table, never the "102"
                // rule's (1104, "Toner low.").
                if (FullMap.TryGetValue(statusId, out tMapped)) return tMapped;

                //Lets order by probability
                if (statusId.Substring(0, 3) == "102") return new Tuple <int,string> (1104, "Toner low.");

                // Prefix tests run top to bottom and the first match wins. No prefix in the list
                // begins another, so order never changes which rule a long id matches. Order only
                // decides where a short id throws, since each Substring needs at least as many
                // characters as its prefix. For example, "11" throws at the three-character "102"
                // test and gets "no status", not "Add paper". A normal case: "11400" is absent
                // from the table, misses "102" and returns (808, "Add paper").
                if (statusId.Substring(0, 2) == "11") return new Tuple<int, string> (808, "Add paper");

                // Catches cassette ids without an entry of their own, e.g. "30504" gives (801,
                // "Cassette not loaded"). The listed "3050x" ids keep their specific texts.
                if (statusId.Substring(0, 4) == "3050") return new Tuple<int, string>(801, "Cassette not loaded");

                // Any unlisted id starting with "42", such as "42400", is reported as code 8 with
                // the generic jam text.
                if (statusId.Substring(0, 2) == "42") return new Tuple<int, string>(8, "Paper jammed");

                // "40404" has no entry among the "4040x" ids, so it resolves here to (812, "Check
                // cassette").
                if (statusId.Substring(0, 4) == "4040") return new Tuple<int, string>(812, "Check cassette");

                if (statusId.Substring(0, 3) == "461") return new Tuple<int, string>(1101, "Replace toner");

                if (statusId.Substring(0, 3) == "451") return new Tuple<int, string>(9, "Missing toner container");

                // "41" and the later "43" rule both give code 809, with different texts: "Loading
                // paper" versus "Load paper in cassette".
                if (statusId.Substring(0, 2) == "41") return new Tuple<int, string>(809, "Loading paper");

                if (statusId.Substring(0, 3) == "462") return new Tuple<int, string>(2, "Unknown toner installed");

                if (statusId.Substring(0, 3) == "311") return new Tuple<int, string>(1111, "Replace MK");

                if (statusId.Substring(0, 3) == "464") return new Tuple<int, string>(2, "Non-genuine toner");

                if (statusId.Substring(0, 3) == "463") return new Tuple<int, string>(29, "Shake the toner container");

                if (statusId.Substring(0, 2) == "43") return new Tuple<int, string>(809, "Load paper in cassette");

                // "406" and "405" return codes 9 and 26. "40601" is in the table and so never
                // reaches this test.
                if (statusId.Substring(0, 3) == "406") return new Tuple<int, string>(9, "Developer unit is not installed");

                if (statusId.Substring(0, 3) == "405") return new Tuple<int, string>(26, "Drum unit is not installed");

                // The last three tests take five characters, so any unmatched id of three or four
                // characters throws here. "4700" passes every shorter test, then lands in the
                // catch as (0, "no status"). A five-character id such as "50100" itself, which has
                // no table entry, matches here.
                if (statusId.Substring(0, 5) =="50100") return new Tuple<int, string> (30, "Machine failure. Call service.");

                // "40070" begins with "400", which none of the earlier "40..." prefixes match, so
                // these ids do reach this check.
                if (statusId.Substring(0, 5) == "40070") return new Tuple<int, string>(30, "Error occurred. Turn the power switch off and on.");

                // "12002" is the only prefix rule returning code 0, the same code the not-found
                // and exception paths use. Callers therefore cannot tell these cases apart by code
                // alone.
                if (statusId.Substring(0, 5) == "12002") return new Tuple<int, string>(0 , "Loading paper");

                //At this point, all high probability paths were resolved. Proceeding with a easier Map Search

                Tuple<int, string> tTuple;
                bool bIsFound = FullMap.TryGetValue(statusId, out tTuple);
                // Ids matching neither the table nor any prefix end here with code 0 and "not
                // found", e.g. "44099", since the cover ids have no prefix rule. This text differs
                // from the "no status" returned on exceptions.
                if (!bIsFound)
                    tTuple = new Tuple<int, string>(0, "not found");

                return tTuple;
            }
            catch (Exception)
            {
                // The exception itself is discarded. A null id, or one like "4700" that is too
                // short for the five-character tests, ends here with code 0.
                return new Tuple<int, string>(0, "no status");
            }
            

        }

        #endregion

        #region SNMP Status Warnings and Verboses
        /// <summary>
        /// Runs once, before the class is first used. Dictionary.Add throws on a repeated key,
        /// which would make the type initializer fail and every later FindAlertCode call throw a
        /// TypeInitializationException, so each id may appear only once. Messages are stored and
        /// returned exactly as written, including any trailing tab or leading space.
        /// </summary>
        static DeviceAlertStatusToSNMPMap()
        {
            FullMap.Add("10003", new Tuple <int, string> (1001, "Please wait."));

            FullMap.Add("10001", new Tuple <int,string> (503, "Ready to print."));

            FullMap.Add("10023", new Tuple<int, string> (0, "Processing."));

            FullMap.Add("10013", new Tuple<int, string> (1, "Please wait. Adding toner…"));

            FullMap.Add("10012", new Tuple<int, string> (1, "Please wait. Performing Color Calibration…"));

            FullMap.Add("38001", new Tuple<int, string> (1001, "Low power."));

            FullMap.Add("35078", new Tuple<int, string> (1001, "Sleeping…"));

            FullMap.Add("10200", new Tuple<int, string> (1104, "Toner_low."));

            // The "11x00" entries skip "11400", which therefore falls through to the generic "11"
            // prefix rule.
            FullMap.Add("11100", new Tuple<int, string> (808, "Add paper in MP tray."));

            FullMap.Add("11200", new Tuple<int, string> (808, "Add paper in casset.1"));

            FullMap.Add("11300", new Tuple<int, string> (808, "Add paper in casset.2"));

            FullMap.Add("11500", new Tuple<int, string> (808, "Add paper in casset.3"));

            FullMap.Add("11600", new Tuple<int, string> (808, "Add paper in casset.4\t"));

            FullMap.Add("11700", new Tuple<int, string> (808, "Add paper in casset.5"));

            FullMap.Add("30502", new Tuple<int, string> (801, "Cassette1 not loaded."));

            FullMap.Add("30503", new Tuple<int, string> (801, "Cassette2 not loaded."));

            FullMap.Add ("30505", new Tuple<int,string> (801, "Cassette3 not loaded."));

            FullMap.Add("30506", new Tuple<int, string> (801, "Cassette4 not loaded."));

            FullMap.Add("30507", new Tuple<int, string> (801, "Cassette5 not loaded."));

            FullMap.Add("30501", new Tuple<int, string> (801, "CoverOpen(BulkFeeder)"));

            FullMap.Add("42100", new Tuple<int, string> (8, "Paper jammed at MP tray.\t"));

            FullMap.Add("42000", new Tuple<int, string> (8, " MP Tray\t"));

            FullMap.Add("42200", new Tuple<int, string> (8, "Paper jammed in Cassette 1."));

            FullMap.Add("42300", new Tuple<int, string> (8, "Paper jammed in Cassette 2."));

            FullMap.Add("42500", new Tuple<int, string> (8, "Paper jammed in Cassette 3."));

            FullMap.Add("42600", new Tuple<int, string> (8, "Paper jammed in Cassette 4."));

            FullMap.Add("42700", new Tuple<int, string> (8, "Paper jammed in Cassette 5."));

            FullMap.Add("40402", new Tuple<int, string> (812, "Check cassette 1."));

            FullMap.Add("40403", new Tuple<int, string> (812, "Check cassette 2."));

            FullMap.Add("40405", new Tuple<int, string> (812, "Check cassette 3."));

            FullMap.Add("40406", new Tuple<int, string> (812, "Check cassette 4."));

            FullMap.Add("40407", new Tuple<int, string> (812, "Check cassette 5."));

            // No prefix rule covers "44", so only the cover ids listed here resolve. Any other
            // "44xxx" id returns "not found".
            FullMap.Add("44002", new Tuple<int, string> (3, "Close top cover."));

            FullMap.Add("44001", new Tuple<int, string> (3, "Close front cover."));

            FullMap.Add("44016", new Tuple<int, string> (3, "Close left cover."));

            FullMap.Add("44021", new Tuple<int, string> (3, "Close rear cover."));

            FullMap.Add("44031", new Tuple<int, string> (3, "Close the waste toner cover.\t"));

            FullMap.Add("44028", new Tuple<int, string> (3, "Close rear cover 2."));

            FullMap.Add("44029", new Tuple<int, string> (3, "Close rear cover 3."));

            FullMap.Add("44030", new Tuple<int, string> (3, "Close rear cover 4."));

            FullMap.Add("46100", new Tuple<int, string> (1101, "Replace the toner."));

            FullMap.Add("30010", new Tuple<int, string> (35, "Please wait. Loading paper…\t"));

            FullMap.Add("30016", new Tuple<int, string> (1501, "Memory is full. Print job cannot be processed completely."));

            FullMap.Add("30017", new Tuple<int, string> (34, "Print overrun."));

            FullMap.Add("40010", new Tuple<int, string> (1, "Waste toner box is full or placed improperly."));

            FullMap.Add("45100", new Tuple<int, string> (9, "Missing toner container"));

            FullMap.Add("41100", new Tuple<int, string> (809, "Load paper in MP tray.\t"));

            FullMap.Add("41200", new Tuple<int, string> (809, "Load paper in cassette 1."));

            FullMap.Add("41300", new Tuple<int, string> (809, "Load paper in cassette 2."));

            FullMap.Add("41500", new Tuple<int, string> (809, "Load paper in cassette 3."));

            FullMap.Add("41600", new Tuple<int, string> (809, "Load paper in cassette 4."));

            FullMap.Add("41700", new Tuple<int, string> (809, "Load paper in cassette 5."));

            FullMap.Add("40019", new Tuple<int, string> (903, "Top tray is full of paper. Remove the paper.\t"));

            FullMap.Add("10005", new Tuple<int, string> (0, "Ready to print.\t"));

            FullMap.Add("10007", new Tuple<int, string> (0, "Canceling…"));

            FullMap.Add("10401", new Tuple<int, string> (0, "Original toner installed.\t"));

            FullMap.Add("40013", new Tuple<int, string> (0, "Unknown toner installed.\t"));

            FullMap.Add("32003", new Tuple<int, string> (1, "File is not found. Press [OK].\t"));

            FullMap.Add("40200", new Tuple<int, string> (1, "Incorrect account ID. Press [OK].\t"));

            FullMap.Add("40202", new Tuple<int, string> (1, "Restricted by Job Accounting. Press [OK].\t"));

            FullMap.Add("40121", new Tuple<int, string> (1, "Job Accounting restriction exceeded. Press [OK].\t"));

            FullMap.Add("40023", new Tuple<int, string> (15, "Job not stored. Press [OK].\t"));

            FullMap.Add("40131", new Tuple<int, string> (1304, "Cannot duplex print on this paper.\t"));

            FullMap.Add("40049", new Tuple<int, string> (1, "Other error 0048000100000022\t"));

            FullMap.Add("40048", new Tuple<int, string> (1, "Other error 0049000100000022\t"));

            FullMap.Add("40053", new Tuple<int, string> (31, "Memory card error. Press [OK].\t"));

            FullMap.Add("40083", new Tuple<int, string> (31, "SSD error. Press [OK].\t"));

            FullMap.Add("40084", new Tuple<int, string> (31, "USB memory error. Press [OK].\t"));

            FullMap.Add("46003", new Tuple<int, string> (1506, "USB Memory removed.\t"));

            FullMap.Add("40104", new Tuple<int, string> (29, "Paper path error. Set cassette.\t"));

            FullMap.Add("35075", new Tuple<int, string> (29, "Clean the printer.\t"));

            FullMap.Add("30012", new Tuple<int, string> (31, "Warning_Memory_Card_Format.\t"));

            FullMap.Add("30013", new Tuple<int, string> (31, "Format SSD.\t"));

            FullMap.Add("30014", new Tuple<int, string> (1, "Envelope mode.\t"));

            FullMap.Add("40129", new Tuple<int, string> (1, "Account error. Press [OK].\t"));

            FullMap.Add("40024", new Tuple<int, string> (14, "No multi copies. Press [OK].\t"));

            FullMap.Add("17001", new Tuple<int, string> (31, "Secure Formatting\t"));

            FullMap.Add("17003", new Tuple<int, string> (31, "Processing.\t"));

            // The exact text here ends in " PC" and uses code 2. Unlisted "462" ids get the prefix
            // rule's text without that suffix.
            FullMap.Add("46200", new Tuple<int, string> (2, "Unknown toner installed. PC"));

            FullMap.Add("40052", new Tuple<int, string> (29, "KPDL error. Press [OK].\t"));

            FullMap.Add("17004", new Tuple<int, string> (0, "Waiting data.\t"));

            FullMap.Add("10029", new Tuple<int, string> (0, "FormFeed TimeOut\t"));

            FullMap.Add("40012", new Tuple<int, string> (9, "Disconnect the power cord from the machine and connect it to the multi purpose feeder.\t"));

            FullMap.Add("40016", new Tuple<int, string> (7, "Match the paper type and the envelope\t"));

            FullMap.Add("40014", new Tuple<int, string> (31, "USB memory error. Press [OK].\t"));

            FullMap.Add("17005", new Tuple<int, string> (0, "Processing.\t"));

            FullMap.Add("17006", new Tuple<int, string> (0, "Please wait. Cleaning…\t"));

            FullMap.Add("17007", new Tuple<int, string> (0, "Please wait. Cleaning…\t"));

            FullMap.Add("17008", new Tuple<int, string> (36, "Please wait. Regulating the temperature…\t"));

            FullMap.Add("30001", new Tuple<int, string> (7, "Low security\t"));

            FullMap.Add("48302", new Tuple<int, string> (1, "Job not stored. Press [OK].\t"));

            FullMap.Add("48309", new Tuple<int, string> (1, "Job not stored. Press [OK].\t"));

            FullMap.Add("48016", new Tuple<int, string> (1, "Job not stored. Press [OK].\t"));

            FullMap.Add("48310", new Tuple<int, string> (1, "Job not stored. Press [OK].\t"));

            FullMap.Add("31100", new Tuple<int, string> (1111, "Replace MK.\t"));

            FullMap.Add("40054", new Tuple<int, string> (31, "SD card error. Press [OK].\t"));

            FullMap.Add("10016", new Tuple<int, string> (1001, "Refreshing drum... Please wait.\t"));

            FullMap.Add("46401", new Tuple<int, string> (2, "Non-genuine Toner. Press [Help]."));

            FullMap.Add("46008", new Tuple<int, string> (1115, "The toner container is not locked or improperly installed.\t"));

            FullMap.Add("48014", new Tuple<int, string> (1, "Incorrect login user name or password. Job is canceled.\t"));

            FullMap.Add("48025", new Tuple<int, string> (1, "Incorrect login user name or password. Job is canceled.\t"));

            FullMap.Add("40250", new Tuple<int, string> (1, "Cannot execute this job. Restricted by Authorization settings.\t"));

            FullMap.Add("48017", new Tuple<int, string> (1, "Cannot connect to Authentication Server Check the domain name.\t"));

            FullMap.Add("48019", new Tuple<int, string> (1, "Access denied. You cannot login.\t"));

            FullMap.Add("30002", new Tuple<int, string> (36, "Warning for high temperature. Adjust the room temperature.\t"));

            FullMap.Add("30003", new Tuple<int, string> (35, "Warning for low temperature. Adjust the room temperature.\t"));

            FullMap.Add("48018", new Tuple<int, string> (1, "You cannot use  this box. Job is canceled.\t"));

            FullMap.Add("46300", new Tuple<int, string> (29, "Shake the toner container."));          

            FullMap.Add("40107", new Tuple<int, string> (29, "Paper path error. Set cassette."));

            FullMap.Add("43100", new Tuple<int, string> (809, "Load paper in MP tray."));

            FullMap.Add("43200", new Tuple<int, string> (809, "Load paper in cassette 1."));

            FullMap.Add("43300", new Tuple<int, string> (809, "Load paper in cassette 2."));

            FullMap.Add("43500", new Tuple<int, string> (809, "Load paper in cassette 3."));

            FullMap.Add("43600", new Tuple<int, string> (809, "Load paper in cassette 4."));

            FullMap.Add("43700", new Tuple<int, string> (809, "Load paper in cassette 5."));

            FullMap.Add("40601", new Tuple<int, string> (9, "Developer unit is not installed.\t"));
            
            FullMap.Add("30018", new Tuple<int, string> (1, "An error has occurred with a job. Memory is full.")); 

            FullMap.Add("40017", new Tuple<int, string> (809, "Check paper in the multi purpose tray.")); 

            FullMap.Add("30020", new Tuple<int, string> (1, "An error has occurred with a job. Memory is full."));

            FullMap.Add("48026", new Tuple<int, string> (1, "Cannot connect to Server."));
        }

        #endregion
    }
}
