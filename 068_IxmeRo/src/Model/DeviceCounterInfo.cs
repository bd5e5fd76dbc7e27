/*
 * Holds the six page totals that DeviceCounterController fills from the accounting counters; each
 * is an int that stays 0 when its setter is never called. Black and colour prints and copies are
 * kept apart and scanned pages form one total. The overall printed total is stored separately and
 * is not derived from the black and colour values. Dump logs the totals as black/colour pairs
 * between start and finished lines.
 */
using log4net;

namespace IxmeRo.Model
{
    /// <summary><b>DeviceCounterInfo</b> Class: the device's page totals.</summary>
    class DeviceCounterInfo : IDeviceCounterInfo
    {
        private readonly ILog logger = LogManager.GetLogger(typeof(DeviceCounterInfo));

        private int m_TotalBlackPrintedPageCount;
        private int m_TotalColorPrintedPageCount;
        private int m_TotalBlackCopiedPageCount;
        private int m_TotalColorCopiedPageCount;
        private int m_TotalScannedPageCount;
        /// <summary>
        /// Set on its own from the print total entry, so it need not equal the sum of the black and
        /// colour printed counts.
        /// </summary>
        private int m_TotalPrintedPageCount;

        public int GetTotalBlackPrintedPageCount() { return this.m_TotalBlackPrintedPageCount; }
        public int GetTotalColorPrintedPageCount() { return this.m_TotalColorPrintedPageCount; }
        public int GetTotalBlackCopiedPageCount() { return this.m_TotalBlackCopiedPageCount; }
        public int GetTotalColorCopiedPageCount() { return this.m_TotalColorCopiedPageCount; }
        public int GetTotalScannedPageCount() { return this.m_TotalScannedPageCount; }
        public int GetTotalPrintedPageCount() { return this.m_TotalPrintedPageCount; }

        public void SetTotalBlackPrintedPageCount(int i_Count) { this.m_TotalBlackPrintedPageCount = i_Count; }
        public void SetTotalColorPrintedPageCount(int i_Count) { this.m_TotalColorPrintedPageCount = i_Count; }
        public void SetTotalBlackCopiedPageCount(int i_Count) { this.m_TotalBlackCopiedPageCount = i_Count; }
        public void SetTotalColorCopiedPageCount(int i_Count) { this.m_TotalColorCopiedPageCount = i_Count; }
        public void SetTotalScannedPageCount(int i_Count) { this.m_TotalScannedPageCount = i_Count; }
        public void SetTotalPrintedPageCount(int i_Count) { this.m_TotalPrintedPageCount = i_Count; }

        public void Dump()
        {
            logger.Info("[Device Controller] - ***DeviceCounterInfo Dump() start***");
            // Each pair prints black before colour, e.g. 1500/320 means 1500 black pages and 320
            // colour pages.
            logger.Info("[Device Controller] -    printed black/color = " + m_TotalBlackPrintedPageCount + "/" + m_TotalColorPrintedPageCount);
            logger.Info("[Device Controller] -    copied black/color = " + m_TotalBlackCopiedPageCount + "/" + m_TotalColorCopiedPageCount);
            logger.Info("[Device Controller] -    scanned = " + m_TotalScannedPageCount + ", printed total = " + m_TotalPrintedPageCount);
            logger.Info("[Device Controller] - ***DeviceCounterInfo Dump() finished***");
        }
    }
}
