using System;
using System.Security.Permissions;

namespace Talmezo.Server.JobManage.Exceptions
{
    /// <summary>
    /// Session Ended Exception
    /// </summary>
    public class SessionEndedException : Exception
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public SessionEndedException()
            : base("SessionEnd")
        {
        }
        #endregion
    }
}
