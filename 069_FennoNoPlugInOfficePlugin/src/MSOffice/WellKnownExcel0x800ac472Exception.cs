/*
 * An exception type with no state of its own; every constructor just forwards its arguments to
 * Exception.
 */
using System;
using System.Runtime.Serialization;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice {
    public class WellKnownExcel0x800ac472Exception : Exception {
        #region Constructors

        public WellKnownExcel0x800ac472Exception() { }

        public WellKnownExcel0x800ac472Exception(string message) : base(message) { }

        public WellKnownExcel0x800ac472Exception(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Lets serialization rebuild the exception from its stored message and inner-exception
        /// data.
        /// </summary>
        public WellKnownExcel0x800ac472Exception(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion
    }
}
