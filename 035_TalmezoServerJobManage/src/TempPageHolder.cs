/*
 * Holds colour and mono page counts with a device id, and records when the counts were last
 * touched. Reading or writing ColorPage or MonoPage sets lastAccess to the current local time, so
 * a plain read also counts as access. DeviceID and LastAccess leave it unchanged.
 */
using System;

namespace Talmezo.Server.JobManage
{
    /// <summary>
    /// Class to hold temporary page information.
    /// </summary>
    class TempPageHolder
    {
        #region PrivateVariables
        private int colorpage;
        private int monopage;
        /// <summary>
        /// Set when the instance is created, so LastAccess has a value before either count is
        /// touched; deviceID starts empty rather than null.
        /// </summary>
        private DateTime lastAccess = DateTime.Now;
        private string deviceID = "";
        #endregion
        #region Public Properties

        /// <summary>
        /// Color Page
        /// </summary>
        public int ColorPage
        {
            get
            {
                lastAccess = DateTime.Now;
                return colorpage;
            }
            set
            {
                colorpage = value;
                lastAccess = DateTime.Now;
            }
        }

        /// <summary>
        /// Mono Page
        /// </summary>
        public int MonoPage
        {
            get
            {
                lastAccess = DateTime.Now;
                return monopage;
            }
            set
            {
                monopage = value;
                lastAccess = DateTime.Now;
            }
        }

        /// <summary>
        /// Last Accessed
        /// </summary>
        public DateTime LastAccess
        {
            get
            {
                return lastAccess;
            }
        }

        /// <summary>
        /// Device ID
        /// </summary>
        public string DeviceID
        {
            get
            {
                return deviceID;
            }
            set
            {
                deviceID = value;
            }
        }

        #endregion
    }
}
