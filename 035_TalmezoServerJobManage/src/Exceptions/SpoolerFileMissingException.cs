using System;
using System.Security.Permissions;

namespace Talmezo.Server.JobManage.Exceptions
{
    /// <summary>
    /// Spooler File Missing Exception.
    /// </summary>
    public class SpoolerFileMissingException : Exception
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SpoolerFileMissingException()
            : base("Missing Spooler File")
        {
        }
        #endregion
    }
}
