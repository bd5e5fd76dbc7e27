/*
 * Holds the counters of one account in a list that callers fill through GetAccountCounters, and
 * logs them through Dump.
 */
using System.Collections.Generic;
using log4net;

namespace IxmeRo.Model
{
    /// <summary><b>AccountingInfo</b> Class: the counters of one account.</summary>
    class AccountingInfo
    {
        private readonly ILog logger = LogManager.GetLogger(typeof(AccountingInfo));

        private readonly List<IAccountCounter> m_AccountCounters = new List<IAccountCounter>();

        /// <summary>
        /// Returns the list field itself rather than a copy, so callers add to it directly, and
        /// Clear empties the same list they hold.
        /// </summary>
        public List<IAccountCounter> GetAccountCounters() { return this.m_AccountCounters; }

        public void Clear() { this.m_AccountCounters.Clear(); }

        public void Dump()
        {
            logger.Info("[Device Controller] - ***AccountingInfo Dump() start*** counters = " + m_AccountCounters.Count);
            foreach (IAccountCounter counter in m_AccountCounters)
            {
                ((AccountCounter)counter).Dump();
            }
            logger.Info("[Device Controller] - ***AccountingInfo Dump() finished***");
        }
    }
}
