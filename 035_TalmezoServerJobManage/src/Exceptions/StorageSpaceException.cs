using System;

namespace Talmezo.Server.JobManage.Exceptions
{
    /// <summary>
    /// Class to indicate storage space has been exceeded.
    /// </summary>
    public class StorageSpaceException : Exception
    {
        #region Constructors

        #region StorageSpaceException
        /// <summary>
        /// Constructor for exception.
        /// </summary>
        public StorageSpaceException()
            : base("StorageSpaceError")
        {
        }
        #endregion

        #endregion
    }
}
