using System;
using System.Security.Permissions;

namespace Talmezo.Server.JobManage.Exceptions
{
    /// <summary>
    /// Invalid Token Exception.
    /// </summary>
    public class InvalidTokenException : Exception
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public InvalidTokenException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message"></param>
        public InvalidTokenException(String message)
            : base(message)
        {
        }
        #endregion
    }
}
