using log4net;
using Talmezo.Server.DeviceContract;

namespace Talmezo.Server.JobManage
{
    /// <summary>
    /// Class that holds the job count per session.
    /// </summary>
    public class JobCountTracking
    {
        /// <summary>
        /// Total job count.
        /// </summary>
        public int JobCount { get; set; }
        /// <summary>
        /// Tracking job count.
        /// </summary>
        public int TrackingCount { get; set; }
    }
}
