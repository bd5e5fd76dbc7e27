using System;
using System.Security.Permissions;

namespace Talmezo.Server.JobManage.Exceptions
{
    /// <summary>
    /// Quota is over exception. Thrown during verification of Quota.
    /// </summary>
    public class DiskQuotaException : Exception
    {
        #region Constructors

        #region DiskQuotaException
        /// <summary>
        /// Constructor for exception.
        /// </summary>
        public DiskQuotaException()
            : base("DiskQuotaError")
        {
        }
        #endregion

        #endregion
    }
}
