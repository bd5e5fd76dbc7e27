/*
 * Translates a device status identifier, a 16-character digit string, into a tuple of two integers
 * and a display message. A static constructor fills one lookup table before the class is first
 * used. FindAlertCode answers every query from that table, after checking three prefix rules that
 * take precedence over the exact lookup. Unknown identifiers yield (0, 0, "not found") rather than
 * null, so a caller gets a tuple for any identifier of at least eight characters.
 * WELRAFENDeviceMgr reads Item1 and Item3 of the result to build its alert record.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenveTo
{
    /// <summary>
    /// Holds no instance state; every lookup goes through the static table and FindAlertCode.
    /// </summary>
    public static class DeviceAlertStatusCodeMap
    {
        /// <summary>
        /// Maps an exact 16-character identifier to (Item1, Item2, message). Lookup uses the
        /// default ordinal, case-sensitive string comparison, so a key must match character for
        /// character. Only the static constructor writes to it, so later concurrent reads from many
        /// threads need no locking.
        /// </summary>
        private static Dictionary<string, Tuple<int, int, string>> FullMap;

        /// <summary>
        /// Runs once per application domain, before the class is first used. Dictionary.Add throws
        /// on a duplicate key, and an exception here surfaces as a TypeInitializationException on
        /// every later use of the class. So each key added below must differ from all the others.
        /// </summary>
        static DeviceAlertStatusCodeMap()
        {
            FullMap = new Dictionary<string, Tuple<int, int, string>>();

            // Entries that share their first four characters hold related messages, and characters
            // five to eight pick the variant within such a group. The keys in this first block all
            // end in "01", and their messages carry no trailing tab.
            FullMap.Add("0001000100000001", new Tuple<int, int, string>(1001, 10003, "Please wait."));
            FullMap.Add("0002000100000001", new Tuple<int, int, string>(503, 10001, "Ready to print."));
            FullMap.Add("0003000100000001", new Tuple<int, int, string>(0, 10023, "Processing."));
            FullMap.Add("0004000100000001", new Tuple<int, int, string>(1, 10013, "Please wait. Adding toner…"));
            FullMap.Add("0005000100000001", new Tuple<int, int, string>(1, 10012, "Please wait. Performing Color Calibration…"));
            FullMap.Add("0006000100000001", new Tuple<int, int, string>(1001, 38001, "Low power."));
            FullMap.Add("0007000100000001", new Tuple<int, int, string>(1001, 35078, "Sleeping…"));
            // The four "0008" keys differ only in characters five to eight (0002, 0003, 0004, then
            // 0001) and map to equal tuples. A change to one code or message has to be repeated on
            // all four to keep them alike. The "0017", "0056", "0108", "0109" and "0119" groups
            // below have the same shape.
            FullMap.Add("0008000200000011", new Tuple<int, int, string>(1104, 10200, "Toner_low."));
            FullMap.Add("0008000300000011", new Tuple<int, int, string>(1104, 10200, "Toner_low."));
            FullMap.Add("0008000400000011", new Tuple<int, int, string>(1104, 10200, "Toner_low."));
            FullMap.Add("0008000100000011", new Tuple<int, int, string>(1104, 10200, "Toner_low."));
            // In the "0009" group, characters five to eight run from 0001 to 0006 and then jump to
            // 0010. The 0010 entry reuses Item2 11100 of the 0001 entry, although its message
            // differs. Two of these messages end in a tab, which FindAlertCode returns verbatim.
            FullMap.Add("0009000100000011", new Tuple<int, int, string>(808, 11100, "Add paper in MP tray."));
            FullMap.Add("0009000200000011", new Tuple<int, int, string>(808, 11200, "Add paper in casset.1"));
            FullMap.Add("0009000300000011", new Tuple<int, int, string>(808, 11300, "Add paper in casset.2"));
            FullMap.Add("0009000400000011", new Tuple<int, int, string>(808, 11500, "Add paper in casset.3"));
            FullMap.Add("0009000500000011", new Tuple<int, int, string>(808, 11600, "Add paper in casset.4\t"));
            FullMap.Add("0009000600000011", new Tuple<int, int, string>(808, 11700, "Add paper in casset.5"));
            FullMap.Add("0009001000000011", new Tuple<int, int, string>(808, 11100, "Add paper in BulkFeeder.\t"));
            // In the "0010" group, Item2 does not rise by a fixed step with the variant: 0001 to
            // 0005 give 30502, 30503, 30505, 30506 and 30507, and variant 0008 takes 30501.
            FullMap.Add("0010000100000011", new Tuple<int, int, string>(801, 30502, "Cassette1 not loaded."));
            FullMap.Add("0010000200000011", new Tuple<int, int, string>(801, 30503, "Cassette2 not loaded."));
            FullMap.Add("0010000300000011", new Tuple<int, int, string>(801, 30505, "Cassette3 not loaded."));
            FullMap.Add("0010000400000011", new Tuple<int, int, string>(801, 30506, "Cassette4 not loaded."));
            FullMap.Add("0010000500000011", new Tuple<int, int, string>(801, 30507, "Cassette5 not loaded."));
            FullMap.Add("0010000800000011", new Tuple<int, int, string>(801, 30501, "CoverOpen(BulkFeeder)"));
            // Every "0011" key ends in "21" and carries Item1 8. Characters five to eight are not
            // contiguous (0001 to 0006, then 0016, 0017, 0023, 0024, 0029, 0033 and 0035 to 0037).
            // A lookup on any other variant therefore falls through to the "not found" tuple.
            FullMap.Add("0011000100000021", new Tuple<int, int, string>(8, 42100, "Paper jammed at MP tray.\t"));
            // This message starts with a space and ends in a tab. Both characters are stored and
            // returned exactly as written, so display code sees them.
            FullMap.Add("0011002300000021", new Tuple<int, int, string>(8, 42000, " MP Tray\t"));
            FullMap.Add("0011000200000021", new Tuple<int, int, string>(8, 42200, "Paper jammed in Cassette 1."));
            FullMap.Add("0011000300000021", new Tuple<int, int, string>(8, 42300, "Paper jammed in Cassette 2."));
            FullMap.Add("0011000400000021", new Tuple<int, int, string>(8, 42500, "Paper jammed in Cassette 3."));
            FullMap.Add("0011000500000021", new Tuple<int, int, string>(8, 42600, "Paper jammed in Cassette 4."));
            FullMap.Add("0011000600000021", new Tuple<int, int, string>(8, 42700, "Paper jammed in Cassette 5."));
            FullMap.Add("0011003300000021", new Tuple<int, int, string>(8, 42100, "Paper jammed in the Bulk Feeder.\t"));
            // Several jam entries share Item2 42000 while their messages differ, so Item2 alone
            // does not identify a message; only the full key does.
            FullMap.Add("0011002900000021", new Tuple<int, int, string>(8, 42000, "Paper jammed in the Rear cover.\t"));
            FullMap.Add("0011003500000021", new Tuple<int, int, string>(8, 42000, "Paper jammed in rear cover 2.\t"));
            FullMap.Add("0011003600000021", new Tuple<int, int, string>(8, 42000, "Paper jammed in rear cover 3.\t"));
            FullMap.Add("0011003700000021", new Tuple<int, int, string>(8, 42000, "Paper jammed in rear cover 4.\t"));
            FullMap.Add("0011002400000021", new Tuple<int, int, string>(8, 42000, "Paper jammed inside the main unit.\t"));
            FullMap.Add("0011001700000021", new Tuple<int, int, string>(8, 42000, "Paper jammed in the fixing unit.\t"));
            FullMap.Add("0011001600000021", new Tuple<int, int, string>(8, 42000, "Paper jammed in the duplex unit.\t"));
            // The "0013" group starts at variant 0002. "0013000100000021" has no entry and returns
            // the "not found" tuple.
            FullMap.Add("0013000200000021", new Tuple<int, int, string>(812, 40402, "Check cassette 1."));
            FullMap.Add("0013000300000021", new Tuple<int, int, string>(812, 40403, "Check cassette 2."));
            FullMap.Add("0013000400000021", new Tuple<int, int, string>(812, 40405, "Check cassette 3."));
            FullMap.Add("0013000500000021", new Tuple<int, int, string>(812, 40406, "Check cassette 4."));
            FullMap.Add("0013000600000021", new Tuple<int, int, string>(812, 40407, "Check cassette 5."));
            // Within "0015", Item2 does not follow key order: variant 0025 gives 44002, while
            // variant 0001 gives 44001.
            FullMap.Add("0015002500000021", new Tuple<int, int, string>(3, 44002, "Close top cover."));
            FullMap.Add("0015000100000021", new Tuple<int, int, string>(3, 44001, "Close front cover."));
            FullMap.Add("0015002400000021", new Tuple<int, int, string>(3, 44016, "Close left cover."));
            FullMap.Add("0015002600000021", new Tuple<int, int, string>(3, 44021, "Close rear cover."));
            FullMap.Add("0015002700000021", new Tuple<int, int, string>(3, 44031, "Close the waste toner cover.\t"));
            FullMap.Add("0015002800000021", new Tuple<int, int, string>(3, 44028, "Close rear cover 2."));
            FullMap.Add("0015002900000021", new Tuple<int, int, string>(3, 44029, "Close rear cover 3."));
            FullMap.Add("0015003000000021", new Tuple<int, int, string>(3, 44030, "Close rear cover 4."));
            FullMap.Add("0017000200000021", new Tuple<int, int, string>(1101, 46100, "Replace the toner."));
            FullMap.Add("0017000300000021", new Tuple<int, int, string>(1101, 46100, "Replace the toner."));
            FullMap.Add("0017000400000021", new Tuple<int, int, string>(1101, 46100, "Replace the toner."));
            FullMap.Add("0017000100000021", new Tuple<int, int, string>(1101, 46100, "Replace the toner."));
            // From here on, entries are not sorted by key. Their order has no effect on lookup
            // because the table is hashed, so a new entry can be added anywhere.
            FullMap.Add("0128000100000012", new Tuple<int, int, string>(35, 30010, "Please wait. Loading paper…\t"));
            FullMap.Add("0041000200000022", new Tuple<int, int, string>(1501, 30016, "Memory is full. Print job cannot be processed completely."));
            FullMap.Add("0115000100000022", new Tuple<int, int, string>(34, 30017, "Print overrun."));
            // "0020000100000021" and "0020000200000021" share the message and Item2 40010 but
            // differ in Item1 (1 against 1109). Further down, "0021000100000021" shares them too,
            // with Item1 9.
            FullMap.Add("0020000100000021", new Tuple<int, int, string>(1, 40010, "Waste toner box is full or placed improperly."));
            FullMap.Add("0108000200000021", new Tuple<int, int, string>(9, 45100, "Missing toner container"));
            FullMap.Add("0108000300000021", new Tuple<int, int, string>(9, 45100, "Missing toner container"));
            FullMap.Add("0108000400000021", new Tuple<int, int, string>(9, 45100, "Missing toner container"));
            FullMap.Add("0108000100000021", new Tuple<int, int, string>(9, 45100, "Missing toner container"));
            // For each variant, the "0022" and "0023" groups hold equal Item1, Item2 and text.
            // They differ only in where a trailing tab sits: on the MP tray entry here and on the
            // Bulk Feeder entry in "0023". A third set with the same messages, "0112", uses Item2
            // values from 43100 to 43700 instead.
            FullMap.Add("0022000100000022", new Tuple<int, int, string>(809, 41100, "Load paper in MP tray.\t"));
            FullMap.Add("0022000200000022", new Tuple<int, int, string>(809, 41200, "Load paper in cassette 1."));
            FullMap.Add("0022000300000022", new Tuple<int, int, string>(809, 41300, "Load paper in cassette 2."));
            FullMap.Add("0022000400000022", new Tuple<int, int, string>(809, 41500, "Load paper in cassette 3."));
            FullMap.Add("0022000500000022", new Tuple<int, int, string>(809, 41600, "Load paper in cassette 4."));
            FullMap.Add("0022000600000022", new Tuple<int, int, string>(809, 41700, "Load paper in cassette 5."));
            FullMap.Add("0022001000000022", new Tuple<int, int, string>(809, 41100, "Load paper in Bulk Feeder."));
            FullMap.Add("0023000100000022", new Tuple<int, int, string>(809, 41100, "Load paper in MP tray."));
            FullMap.Add("0023000200000022", new Tuple<int, int, string>(809, 41200, "Load paper in cassette 1."));
            FullMap.Add("0023000300000022", new Tuple<int, int, string>(809, 41300, "Load paper in cassette 2."));
            FullMap.Add("0023000400000022", new Tuple<int, int, string>(809, 41500, "Load paper in cassette 3."));
            FullMap.Add("0023000500000022", new Tuple<int, int, string>(809, 41600, "Load paper in cassette 4."));
            FullMap.Add("0023000600000022", new Tuple<int, int, string>(809, 41700, "Load paper in cassette 5."));
            FullMap.Add("0023001000000022", new Tuple<int, int, string>(809, 41100, "Load paper in Bulk Feeder.\t"));
            FullMap.Add("0027000100000022", new Tuple<int, int, string>(903, 40019, "Top tray is full of paper. Remove the paper.\t"));
            // This key gives the same words as "0002000100000001", but with a trailing tab and
            // different Item1 and Item2. Code that compares Display text will see two different
            // strings.
            FullMap.Add("0028000100000001", new Tuple<int, int, string>(0, 10005, "Ready to print.\t"));
            // The "0003" variants 0001, 0002, 0004 and 0005 are spread through the table. Variant
            // 0003 has no entry.
            FullMap.Add("0003000200000001", new Tuple<int, int, string>(0, 10007, "Canceling…"));
            FullMap.Add("0090000100000001", new Tuple<int, int, string>(0, 10401, "Original toner installed.\t"));
            FullMap.Add("0029000100000001", new Tuple<int, int, string>(0, 40013, "Unknown toner installed.\t"));
            // Several messages end in "Press [OK]." followed by a tab. The bracketed text is part
            // of the returned string.
            FullMap.Add("0050000600000022", new Tuple<int, int, string>(1, 32003, "File is not found. Press [OK].\t"));
            FullMap.Add("0030000100000022", new Tuple<int, int, string>(1, 40200, "Incorrect account ID. Press [OK].\t"));
            FullMap.Add("0035000100000022", new Tuple<int, int, string>(1, 40202, "Restricted by Job Accounting. Press [OK].\t"));
            FullMap.Add("0036000100000022", new Tuple<int, int, string>(1, 40121, "Job Accounting restriction exceeded. Press [OK].\t"));
            FullMap.Add("0040000100000022", new Tuple<int, int, string>(15, 40023, "Job not stored. Press [OK].\t"));
            FullMap.Add("0042000100000022", new Tuple<int, int, string>(1304, 40131, "Cannot duplex print on this paper.\t"));
            // These two messages contain their own key digits. Changing either key means editing
            // its message as well to keep them matching.
            FullMap.Add("0048000100000022", new Tuple<int, int, string>(1, 40049, "Other error 0048000100000022\t"));
            FullMap.Add("0049000100000022", new Tuple<int, int, string>(1, 40048, "Other error 0049000100000022\t"));
            // The "0050" variants 0001 to 0006 sit in three places in the table, with 0006 above
            // and 0004 further down. Variants 0002 and 0005 share Item2 40083.
            FullMap.Add("0050000100000022", new Tuple<int, int, string>(31, 40053, "Memory card error. Press [OK].\t"));
            FullMap.Add("0050000200000022", new Tuple<int, int, string>(31, 40083, "SSD error. Press [OK].\t"));
            FullMap.Add("0050000300000022", new Tuple<int, int, string>(31, 40084, "USB memory error. Press [OK].\t"));
            FullMap.Add("0050000500000022", new Tuple<int, int, string>(31, 40083, "RAM disk error. Press [OK].\t"));
            FullMap.Add("0130000100000021", new Tuple<int, int, string>(1506, 46003, "USB Memory removed.\t"));
            FullMap.Add("0110000100000022", new Tuple<int, int, string>(29, 40104, "Paper path error. Set cassette.\t"));
            FullMap.Add("0123000100000021", new Tuple<int, int, string>(29, 35075, "Clean the printer.\t"));
            // The "0117" variants are split across the table, with 0002 further down. Variants
            // 0002 and 0003 share Item2 30012.
            FullMap.Add("0117000300000011", new Tuple<int, int, string>(31, 30012, "Warning_Memory_Card_Format.\t"));
            FullMap.Add("0117000100000011", new Tuple<int, int, string>(31, 30013, "Format SSD.\t"));
            FullMap.Add("0116000100000011", new Tuple<int, int, string>(1, 30014, "Envelope mode.\t"));
            FullMap.Add("0031000100000022", new Tuple<int, int, string>(1, 40129, "Account error. Press [OK].\t"));
            FullMap.Add("0054000100000022", new Tuple<int, int, string>(14, 40024, "No multi copies. Press [OK].\t"));
            // This key, "0118000100000001" and, further down, "0055000100000011" share Item1 31
            // and Item2 17001. The "0118" variants 0002 and 0003 share 17003.
            FullMap.Add("0055000200000021", new Tuple<int, int, string>(31, 17001, "Secure Formatting\t"));
            FullMap.Add("0118000100000001", new Tuple<int, int, string>(31, 17001, "Formatting SSD…\t"));
            FullMap.Add("0118000300000001", new Tuple<int, int, string>(31, 17003, "Processing.\t"));
            FullMap.Add("0056000200000021", new Tuple<int, int, string>(2, 46200, "Unknown toner installed. PC"));
            FullMap.Add("0056000300000021", new Tuple<int, int, string>(2, 46200, "Unknown toner installed. PC"));
            FullMap.Add("0056000400000021", new Tuple<int, int, string>(2, 46200, "Unknown toner installed. PC"));
            FullMap.Add("0056000100000021", new Tuple<int, int, string>(2, 46200, "Unknown toner installed. PC"));
            FullMap.Add("0057000100000022", new Tuple<int, int, string>(29, 40052, "KPDL error. Press [OK].\t"));
            FullMap.Add("0003000400000001", new Tuple<int, int, string>(0, 17004, "Waiting data.\t"));
            FullMap.Add("0003000500000001", new Tuple<int, int, string>(0, 10029, "FormFeed TimeOut\t"));
            // This is the longest message in the table. FindAlertCode returns it whole, with no
            // length limit.
            FullMap.Add("0129000100000021", new Tuple<int, int, string>(9, 40012, "Disconnect the power cord from the machine and connect it to the multi purpose feeder.\t"));
            FullMap.Add("0113000100000022", new Tuple<int, int, string>(7, 40016, "Match the paper type and the envelope\t"));
            FullMap.Add("0126000100000021", new Tuple<int, int, string>(31, 40014, "USB memory error. Press [OK].\t"));
            FullMap.Add("0126000200000001", new Tuple<int, int, string>(0, 17005, "Processing.\t"));
            FullMap.Add("0088000200000001", new Tuple<int, int, string>(0, 17006, "Please wait. Cleaning…\t"));
            FullMap.Add("0088000100000001", new Tuple<int, int, string>(0, 17007, "Please wait. Cleaning…\t"));
            FullMap.Add("0058000100000001", new Tuple<int, int, string>(36, 17008, "Please wait. Regulating the temperature…\t"));
            FullMap.Add("0059000100000011", new Tuple<int, int, string>(7, 30001, "Low security\t"));
            // Four keys from different groups ("0040", "0041", "0076", "0114") share this text
            // with distinct Item2 values. "0040000100000022" uses the same text with Item1 15.
            FullMap.Add("0040000200000022", new Tuple<int, int, string>(1, 48302, "Job not stored. Press [OK].\t"));
            FullMap.Add("0041001000000022", new Tuple<int, int, string>(1, 48309, "Job not stored. Press [OK].\t"));
            FullMap.Add("0076000100000022", new Tuple<int, int, string>(1, 48016, "Job not stored. Press [OK].\t"));
            FullMap.Add("0114000100000022", new Tuple<int, int, string>(1, 48310, "Job not stored. Press [OK].\t"));
            FullMap.Add("0025000100000011", new Tuple<int, int, string>(1111, 31100, "Replace MK.\t"));
            FullMap.Add("0050000400000022", new Tuple<int, int, string>(31, 40054, "SD card error. Press [OK].\t"));
            FullMap.Add("0080000100000001", new Tuple<int, int, string>(1001, 10016, "Refreshing drum... Please wait.\t"));
            FullMap.Add("0118000200000001", new Tuple<int, int, string>(31, 17003, "Formatting SD card…\t"));
            FullMap.Add("0055000100000011", new Tuple<int, int, string>(31, 17001, "Overwriting.\t"));
            FullMap.Add("0117000200000011", new Tuple<int, int, string>(31, 30012, "Format SD card.\t"));
            // This four-way group has the same shape as "0008", and its messages carry no trailing
            // tab.
            FullMap.Add("0109000200000021", new Tuple<int, int, string>(2, 46401, "Non-genuine Toner. Press [Help]."));
            FullMap.Add("0109000300000021", new Tuple<int, int, string>(2, 46401, "Non-genuine Toner. Press [Help]."));
            FullMap.Add("0109000400000021", new Tuple<int, int, string>(2, 46401, "Non-genuine Toner. Press [Help]."));
            FullMap.Add("0109000100000021", new Tuple<int, int, string>(2, 46401, "Non-genuine Toner. Press [Help]."));
            FullMap.Add("0125000100000021", new Tuple<int, int, string>(1115, 46008, "The toner container is not locked or improperly installed.\t"));
            // The two "0032" variants share their text but differ in Item2 (48014, 48025). The
            // "0034" pair that follows shares both text and Item2.
            FullMap.Add("0032000100000022", new Tuple<int, int, string>(1, 48014, "Incorrect login user name or password. Job is canceled.\t"));
            FullMap.Add("0032000200000022", new Tuple<int, int, string>(1, 48025, "Incorrect login user name or password. Job is canceled.\t"));
            FullMap.Add("0034000100000022", new Tuple<int, int, string>(1, 40250, "Cannot execute this job. Restricted by Authorization settings.\t"));
            FullMap.Add("0034000200000022", new Tuple<int, int, string>(1, 40250, "Cannot execute this job. Restricted by Authorization settings.\t"));
            FullMap.Add("0033000100000022", new Tuple<int, int, string>(1, 48017, "Cannot connect to Authentication Server Check the domain name.\t"));
            FullMap.Add("0096000100000022", new Tuple<int, int, string>(1, 48019, "Access denied. You cannot login.\t"));
            FullMap.Add("0077000100000011", new Tuple<int, int, string>(36, 30002, "Warning for high temperature. Adjust the room temperature.\t"));
            FullMap.Add("0078000100000011", new Tuple<int, int, string>(35, 30003, "Warning for low temperature. Adjust the room temperature.\t"));
            FullMap.Add("0093000100000021", new Tuple<int, int, string>(1, 48018, "You cannot use  this box. Job is canceled.\t"));
            FullMap.Add("0119000200000021", new Tuple<int, int, string>(29, 46300, "Shake the toner container."));
            FullMap.Add("0119000300000021", new Tuple<int, int, string>(29, 46300, "Shake the toner container."));
            FullMap.Add("0119000400000021", new Tuple<int, int, string>(29, 46300, "Shake the toner container."));
            FullMap.Add("0119000100000021", new Tuple<int, int, string>(29, 46300, "Shake the toner container."));
            FullMap.Add("0020000200000021", new Tuple<int, int, string>(1109, 40010, "Waste toner box is full or placed improperly."));
            FullMap.Add("0021000100000021", new Tuple<int, int, string>(9, 40010, "Waste toner box is full or placed improperly."));
            FullMap.Add("0111000100000022", new Tuple<int, int, string>(29, 40107, "Paper path error. Set cassette."));
            // The "0112" keys end in "21", whereas the "0022" and "0023" keys with the same
            // messages end in "22".
            FullMap.Add("0112000100000021", new Tuple<int, int, string>(809, 43100, "Load paper in MP tray."));
            FullMap.Add("0112000200000021", new Tuple<int, int, string>(809, 43200, "Load paper in cassette 1."));
            FullMap.Add("0112000300000021", new Tuple<int, int, string>(809, 43300, "Load paper in cassette 2."));
            FullMap.Add("0112000400000021", new Tuple<int, int, string>(809, 43500, "Load paper in cassette 3."));
            FullMap.Add("0112000500000021", new Tuple<int, int, string>(809, 43600, "Load paper in cassette 4."));
            FullMap.Add("0112000600000021", new Tuple<int, int, string>(809, 43700, "Load paper in cassette 5."));
            FullMap.Add("0112001000000021", new Tuple<int, int, string>(809, 43100, "Load paper in Bulk Feeder."));
            FullMap.Add("0105000100000021", new Tuple<int, int, string>(9, 40601, "Developer unit is not installed.\t"));
            FullMap.Add("0106000100000021", new Tuple<int, int, string>(26, 40501, "Drum unit is not installed."));
            // "0041000400000022" and "0041000100000022" share their text but differ in Item2
            // (30018, 30020).
            FullMap.Add("0041000400000022", new Tuple<int, int, string>(1, 30018, "An error has occurred with a job. Memory is full."));
            FullMap.Add("0073000100000022", new Tuple<int, int, string>(809, 40017, "Check paper in the multi purpose tray."));
            FullMap.Add("0041000100000022", new Tuple<int, int, string>(1, 30020, "An error has occurred with a job. Memory is full."));
            FullMap.Add("0144000100000022", new Tuple<int, int, string>(1, 48026, "Cannot connect to Server."));
        }
        /// <summary>
        /// Resolves statusId by checking, in order, two eight-character prefixes, one
        /// four-character prefix and finally an exact table match. statusId must be non-null and at
        /// least eight characters long. Otherwise Substring(0, 8) throws
        /// ArgumentOutOfRangeException, and a null argument throws NullReferenceException.
        /// </summary>
        public static Tuple<int, int, string> FindAlertCode(string statusId)
        {
            // Any identifier starting "00370001" gets this tuple whatever its last eight
            // characters are, so "0037000100000021" and "0037000199999999" give the same result.
            // No table key starts with "0037", so the table is never consulted for these.
            if (statusId.Substring(0, 8) == "00370001")
            {
                return new Tuple<int, int, string>(30, 50100, "Machine failure. Call service.");
            }

            // The same rule applies for "00380001". "0038000200000021" does not match here; it
            // also fails the "0018" check, reaches the table and gets "not found".
            if (statusId.Substring(0, 8) == "00380001")
            {
                return new Tuple<int, int, string>(30, 40070, "Error occurred. Turn the power switch off and on.");
            }

            // This check runs after the eight-character rules and matches every "0018" identifier,
            // whatever follows. For example, "0018000500000021" returns Item2 12002. The two
            // earlier prefixes start "0037" and "0038", so the order of the three checks changes
            // no result.
            if (statusId.Substring(0, 4) == "0018")
            {
                return new Tuple<int, int, string>(0, 12002, "Loading paper");
            }

            Tuple<int, int, string> entry;
            // When the key is absent, TryGetValue leaves entry null, which is why the next step
            // replaces it.
            var found = FullMap.TryGetValue(statusId, out entry);

            // Unknown keys get a non-null tuple with zero codes, so Extract in WELRAFENDeviceMgr
            // can read Item1 without a null check. A key with any extra whitespace also ends up
            // here, because matching is exact.
            if (found == false)
            {
                entry = new Tuple<int, int, string>(0, 0, "not found");
            }
            return entry;
        }
    }
}
