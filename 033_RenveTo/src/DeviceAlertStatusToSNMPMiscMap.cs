/*
 * Maps a device status id string to a tuple of four integers, using the same three-tier lookup as
 * DeviceAlertStatusToSNMPMap: an exact FullMap entry, then an ordered list of id prefixes, then a
 * fixed default. FullMap is static, keyed by the same status ids as that other table, and filled
 * once by the static constructor before the first lookup. Both the not-found case and any caught
 * exception return (1, 1, 1, -1), the same tuple several table entries hold. A caller therefore
 * cannot tell a miss or an error from those ids.
 */
using System;
using System.Collections.Generic;

namespace RenveTo
{
    public static class DeviceAlertStatusToSNMPMiscMap
    {
        #region Atributos

        /// <summary>
        /// Each value is a four-int tuple read only by FindAlertCode. The table is written only in
        /// the static constructor.
        /// </summary>
        private static Dictionary<string, Tuple<int, int, int, int>> FullMap = new Dictionary<string, Tuple<int, int, int, int>>();

        #endregion Atributos

        #region Métodos

        /// <summary>
        /// Never returns null and swallows any exception. Unlike the message map, it has no
        /// five-character prefix rules. An id such as "50100", which gets code 30 there, gets (1,
        /// 1, 1, -1) here.
        /// </summary>
        public static Tuple<int, int, int, int> FindAlertCode(string statusId)
        {
            // A null id makes TryGetValue throw and a short id makes Substring throw; both reach
            // the catch.
            try
            {
                Tuple<int, int, int, int> tExact;
                // Exact entries win over prefixes. "10200" returns (5, 4, 11, 1) from the table,
                // while an unlisted id such as "10299" gets (5, 4, 11, -1) from the "102" rule.
                if (FullMap.TryGetValue(statusId, out tExact)) return tExact;

                //Lets order by probability
                if (statusId.Substring(0, 3) == "102") return new Tuple<int, int, int, int>(5, 4, 11, -1);

                // No prefix begins another, so order only decides where short ids throw. The
                // longest test here is four characters, so "4700" runs through every test and
                // reaches the default. "11" still throws at the "102" test. Both end as (1, 1, 1,
                // -1).
                if (statusId.Substring(0, 2) == "11") return new Tuple<int, int, int, int>(5, 3, 8, -1);

                // "3050" returns the same tuple as the "11" rule, (5, 3, 8, -1).
                if (statusId.Substring(0, 4) == "3050") return new Tuple<int, int, int, int>(5, 3, 8, -1);

                // "42" and "4040" both return (3, 4, 8, -1).
                if (statusId.Substring(0, 2) == "42") return new Tuple<int, int, int, int>(3, 4, 8, -1);

                if (statusId.Substring(0, 4) == "4040") return new Tuple<int, int, int, int>(3, 4, 8, -1);

                if (statusId.Substring(0, 3) == "461") return new Tuple<int, int, int, int>(3, 4, 11, -1);

                if (statusId.Substring(0, 3) == "451") return new Tuple<int, int, int, int>(3, 4, 11, -1);

                // "41" differs from the later "43" rule only in its second item, 6 versus 4.
                if (statusId.Substring(0, 2) == "41") return new Tuple<int, int, int, int>(3, 6, 8, -1);

                if (statusId.Substring(0, 3) == "462") return new Tuple<int, int, int, int>(3, 4, 11, -1);

                // "311" is the only prefix rule whose last item is 1 rather than -1. Its tuple
                // equals the "31100" table entry exactly.
                if (statusId.Substring(0, 3) == "311") return new Tuple<int, int, int, int>(4, 4, 11, 1);

                // "464" returns 3 as its second item, where the other toner prefixes "461", "462"
                // and "463" return 4.
                if (statusId.Substring(0, 3) == "464") return new Tuple<int, int, int, int>(3, 3, 11, -1);

                if (statusId.Substring(0, 3) == "463") return new Tuple<int, int, int, int>(3, 4, 11, -1);

                if (statusId.Substring(0, 2) == "43") return new Tuple<int, int, int, int>(3, 4, 8, -1);

                // "406" and "405" return the same tuple, (3, 4, 10, -1).
                if (statusId.Substring(0, 3) == "406") return new Tuple<int, int, int, int>(3, 4, 10, -1);

                if (statusId.Substring(0, 3) == "405") return new Tuple<int, int, int, int>(3, 4, 10, -1);

                //At this point, all high probability paths were resolved. Proceeding with a easier Map Search

                Tuple<int, int, int, int> tTuple;
                bool bIsFound = FullMap.TryGetValue(statusId, out tTuple);
                // Any id that matched neither the table nor a prefix, e.g. "44099", gets (1, 1, 1,
                // -1).
                if (!bIsFound)
                    tTuple = new Tuple<int, int, int, int>(1, 1, 1, -1);

                return tTuple;
            }
            catch (Exception)
            {
                // Same default as the not-found path, so to callers an exception and a miss look
                // alike.
                return new Tuple<int, int, int, int>(1, 1, 1, -1);
            }
        }

        #endregion

        #region Constructores
        /// <summary>
        /// Runs once, before the class is first used. A repeated key would make Add throw and the
        /// type fail to initialize, so each id appears once. The ids follow the same order as the
        /// message map's constructor.
        /// </summary>
        static DeviceAlertStatusToSNMPMiscMap()
        {
            FullMap.Add("10003", new Tuple<int, int, int, int>(5, 3, 10, 1));

            FullMap.Add("10001", new Tuple<int, int, int, int>(4, 6, 5, 1));

            FullMap.Add("10023", new Tuple<int, int, int, int>(1, 1, 1, -1));

            FullMap.Add("10013", new Tuple<int, int, int, int>(5, 3, 10, 1));

            FullMap.Add("10012", new Tuple<int, int, int, int>(5, 3, 10, 1));

            FullMap.Add("38001", new Tuple<int, int, int, int>(5, 3, 10, 1));

            FullMap.Add("35078", new Tuple<int, int, int, int>(5, 3, 10, 1));

            FullMap.Add("10200", new Tuple<int, int, int, int>(5, 4, 11, 1));

            // For the "11x00" ids, the first three items equal the "11" prefix tuple (5, 3, 8);
            // only the last item varies by id.
            FullMap.Add("11100", new Tuple<int, int, int, int>(5, 3, 8, 1));

            FullMap.Add("11200", new Tuple<int, int, int, int>(5, 3, 8, -1));

            FullMap.Add("11300", new Tuple<int, int, int, int>(5, 3, 8, 3));

            FullMap.Add("11500", new Tuple<int, int, int, int>(5, 3, 8, 4));

            FullMap.Add("11600", new Tuple<int, int, int, int>(5, 3, 8, 5));

            FullMap.Add("11700", new Tuple<int, int, int, int>(5, 3, 8, 6));

            FullMap.Add("30502", new Tuple<int, int, int, int>(5, 3, 8, -1));

            FullMap.Add("30503", new Tuple<int, int, int, int>(5, 3, 8, 3));

            FullMap.Add("30505", new Tuple<int, int, int, int>(5, 3, 8, 4));

            FullMap.Add("30506", new Tuple<int, int, int, int>(5, 3, 8, 5));

            FullMap.Add("30507", new Tuple<int, int, int, int>(5, 3, 8, 6));

            FullMap.Add("30501", new Tuple<int, int, int, int>(5, 3, 8, 2));

            FullMap.Add("42100", new Tuple<int, int, int, int>(3, 4, 8, 1));

            FullMap.Add("42000", new Tuple<int, int, int, int>(3, 4, 8, 1));

            FullMap.Add("42200", new Tuple<int, int, int, int>(3, 4, 8, -1));

            FullMap.Add("42300", new Tuple<int, int, int, int>(3, 4, 8, 3));

            FullMap.Add("42500", new Tuple<int, int, int, int>(3, 4, 8, 4));

            FullMap.Add("42600", new Tuple<int, int, int, int>(3, 4, 8, 5));

            FullMap.Add("42700", new Tuple<int, int, int, int>(3, 4, 8, 6));

            FullMap.Add("40402", new Tuple<int, int, int, int>(3, 4, 8, -1));

            FullMap.Add("40403", new Tuple<int, int, int, int>(3, 4, 8, 3));

            FullMap.Add("40405", new Tuple<int, int, int, int>(3, 4, 8, 4));

            FullMap.Add("40406", new Tuple<int, int, int, int>(3, 4, 8, 5));

            FullMap.Add("40407", new Tuple<int, int, int, int>(3, 4, 8, 6));

            // The "44" cover ids have no prefix rule, so any unlisted "44xxx" id returns the
            // default.
            FullMap.Add("44002", new Tuple<int, int, int, int>(3, 3, 6, 1));

            FullMap.Add("44001", new Tuple<int, int, int, int>(3, 3, 6, 2));

            FullMap.Add("44016", new Tuple<int, int, int, int>(3, 3, 6, 2));

            FullMap.Add("44021", new Tuple<int, int, int, int>(3, 3, 6, 3));

            FullMap.Add("44031", new Tuple<int, int, int, int>(3, 3, 6, 3));

            FullMap.Add("44028", new Tuple<int, int, int, int>(3, 3, 6, 4));

            FullMap.Add("44029", new Tuple<int, int, int, int>(3, 3, 6, 5));

            FullMap.Add("44030", new Tuple<int, int, int, int>(3, 3, 6, 6));

            // "46100" holds 1 as its last item, while unlisted "461" ids get -1 from the prefix
            // rule.
            FullMap.Add("46100", new Tuple<int, int, int, int>(3, 4, 11, 1));

            FullMap.Add("30010", new Tuple<int, int, int, int>(4, 3, 8, 1));

            FullMap.Add("30016", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("30017", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("40010", new Tuple<int, int, int, int>(3, 4, 11, 5));

            FullMap.Add("45100", new Tuple<int, int, int, int>(3, 4, 11, 1));

            FullMap.Add("41100", new Tuple<int, int, int, int>(3, 6, 8, 1));

            FullMap.Add("41200", new Tuple<int, int, int, int>(3, 6, 8, -1));

            FullMap.Add("41300", new Tuple<int, int, int, int>(3, 6, 8, 3));

            FullMap.Add("41500", new Tuple<int, int, int, int>(3, 6, 8, 4));

            FullMap.Add("41600", new Tuple<int, int, int, int>(3, 6, 8, 5));

            FullMap.Add("41700", new Tuple<int, int, int, int>(3, 6, 8, 6));

            FullMap.Add("40019", new Tuple<int, int, int, int>(3, 3, 9, 1));

            FullMap.Add("10005", new Tuple<int, int, int, int>(1, 1, 1, -1));

            FullMap.Add("10007", new Tuple<int, int, int, int>(1, 1, 1, -1));

            FullMap.Add("10401", new Tuple<int, int, int, int>(1, 1, 1, -1));

            FullMap.Add("40013", new Tuple<int, int, int, int>(1, 1, 1, -1));

            FullMap.Add("32003", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("40200", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("40202", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("40121", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("40023", new Tuple<int, int, int, int>(3, 3, 15, -1));

            FullMap.Add("40131", new Tuple<int, int, int, int>(3, 3, 13, 2));

            FullMap.Add("40049", new Tuple<int, int, int, int>(3, 3, 1, -1));

            FullMap.Add("40048", new Tuple<int, int, int, int>(3, 3, 1, -1));

            FullMap.Add("40053", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("40083", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("40084", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("46003", new Tuple<int, int, int, int>(3, 3, 15, -1));

            FullMap.Add("40104", new Tuple<int, int, int, int>(3, 4, 13, 1));

            FullMap.Add("35075", new Tuple<int, int, int, int>(3, 4, 10, 1));

            FullMap.Add("30012", new Tuple<int, int, int, int>(4, 4, 15, -1));

            FullMap.Add("30013", new Tuple<int, int, int, int>(4, 4, 15, -1));

            FullMap.Add("30014", new Tuple<int, int, int, int>(4, 3, 10, 1));

            FullMap.Add("40129", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("40024", new Tuple<int, int, int, int>(3, 3, 15, -1));

            FullMap.Add("17001", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("17003", new Tuple<int, int, int, int>(5, 5, 15, -1));

            FullMap.Add("46200", new Tuple<int, int, int, int>(3, 4, 11, 1));

            FullMap.Add("40052", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("17004", new Tuple<int, int, int, int>(1, 1, 1, -1));

            FullMap.Add("10029", new Tuple<int, int, int, int>(1, 1, 1, -1));

            FullMap.Add("40012", new Tuple<int, int, int, int>(3, 4, 15, -1));

            FullMap.Add("40016", new Tuple<int, int, int, int>(3, 4, 15, -1));

            FullMap.Add("40014", new Tuple<int, int, int, int>(3, 3, 15, -1));

            FullMap.Add("17005", new Tuple<int, int, int, int>(1, 1, 1, -1));

            FullMap.Add("17006", new Tuple<int, int, int, int>(1, 1, 1, -1));

            FullMap.Add("17007", new Tuple<int, int, int, int>(1, 1, 1, -1));

            FullMap.Add("17008", new Tuple<int, int, int, int>(5, 4, 10, 1));

            FullMap.Add("30001", new Tuple<int, int, int, int>(5, 6, 2, -1));

            FullMap.Add("48302", new Tuple<int, int, int, int>(3, 3, 1, -1));

            FullMap.Add("48309", new Tuple<int, int, int, int>(3, 3, 1, -1));

            FullMap.Add("48016", new Tuple<int, int, int, int>(3, 4, 15, -1));

            FullMap.Add("48310", new Tuple<int, int, int, int>(3, 3, 15, -1));

            FullMap.Add("31100", new Tuple<int, int, int, int>(4, 4, 11, 1));

            FullMap.Add("40054", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("10016", new Tuple<int, int, int, int>(4, 3, 10, 1));

            FullMap.Add("46401", new Tuple<int, int, int, int>(3, 3, 11, 1));

            FullMap.Add("46008", new Tuple<int, int, int, int>(3, 4, 11, -1));

            FullMap.Add("48014", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("48025", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("40250", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("48017", new Tuple<int, int, int, int>(3, 5, 15, -1));

            FullMap.Add("48019", new Tuple<int, int, int, int>(3, 6, 15, -1));

            FullMap.Add("30002", new Tuple<int, int, int, int>(5, 4, 10, 1));

            FullMap.Add("30003", new Tuple<int, int, int, int>(5, 4, 10, 1));

            FullMap.Add("48018", new Tuple<int, int, int, int>(3, 4, 15, -1));

            FullMap.Add("46300", new Tuple<int, int, int, int>(3, 4, 11, 1));

            FullMap.Add("40107", new Tuple<int, int, int, int>(3, 4, 13, 2));

            FullMap.Add("43100", new Tuple<int, int, int, int>(3, 4, 8, 1));

            FullMap.Add("43200", new Tuple<int, int, int, int>(3, 4, 8, -1));

            FullMap.Add("43300", new Tuple<int, int, int, int>(3, 4, 8, 3));

            FullMap.Add("43500", new Tuple<int, int, int, int>(3, 4, 8, 4));

            FullMap.Add("43600", new Tuple<int, int, int, int>(3, 4, 8, 5));

            FullMap.Add("43700", new Tuple<int, int, int, int>(3, 4, 8, 6));

            FullMap.Add("40601", new Tuple<int, int, int, int>(3, 4, 10, 1));

            // "30018" and "30020" are the only entries whose last item is 0; both hold (3, 4, 1,
            // 0).
            FullMap.Add("30018", new Tuple<int, int, int, int>(3, 4, 1, 0));

            FullMap.Add("40017", new Tuple<int, int, int, int>(3, 6, 8, 1));

            FullMap.Add("30020", new Tuple<int, int, int, int>(3, 4, 1, 0));

            FullMap.Add("48026", new Tuple<int, int, int, int>(3, 5, 15, -1));


        }
        #endregion Constructores
    }
}
