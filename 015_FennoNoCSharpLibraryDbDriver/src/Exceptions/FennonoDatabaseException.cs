/*
 * Database exception that carries an ErrorType reason and a separate friendly message alongside
 * the standard Exception message.
 */
using System;
using System.Runtime.Serialization;
using Sellerex.Logging;

namespace FennoNo.CSharp.Library.DbDriver.Exceptions
{
    [Serializable]
    public class FennonoDatabaseException : Exception
    {
        public enum ErrorType
        {
            ConnectionTimeout = 1,
            ServerAddressNotFound = 2,
            ConnectionRefused = 3,
            LoginFailed = 4,
            DatabaseNotFound = 5,
            LocalDbInstanceDoesNotExist = 6,
            AccessDenied = 7,
            DbDriverNotDefined = 8,
            /// <summary>
            /// This alias shares value 8 with DbDriverNotDefined, so the two compare equal and
            /// ToString may show either name.
            /// </summary>
            UnknownDatabaseDriver = DbDriverNotDefined,
            DbSetupNotDefined = 9,
            ClrNotEnabled = 10,
            /// <summary>
            /// Value 0 is the enum default, so any constructor that does not set a reason leaves
            /// ErrorReason as OtherSqlError.
            /// </summary>
            OtherSqlError = 0,
        }

        public string FriendlyErrorMessage { get; set; }
        public ErrorType ErrorReason { get; set; }

        public FennonoDatabaseException() { }

        public FennonoDatabaseException(string message) : base(message)
        {
            FriendlyErrorMessage = message;
        }

        public FennonoDatabaseException(string message, Exception inner)
            : base(message, inner) { }

        protected FennonoDatabaseException(
            SerializationInfo serialInfo, StreamingContext streamContext)
            : base(serialInfo, streamContext) { }

        public FennonoDatabaseException(ErrorType errSrc)
        {
            ErrorReason = errSrc;
        }

        /// <summary>
        /// The message goes only to FriendlyErrorMessage; Exception.Message keeps the framework's
        /// default text.
        /// </summary>
        public FennonoDatabaseException(string message, ErrorType errSrc)
        {
            FriendlyErrorMessage = message;
            ErrorReason = errSrc;
        }
    }
}
