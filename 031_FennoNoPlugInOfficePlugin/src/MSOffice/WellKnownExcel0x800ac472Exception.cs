/*
 * Thrown by MSOfficeComCallBase when an Office call fails with VBA_E_IGNORE, so callers can catch
 * that failure apart from others. It offers the usual constructors, including the one taking
 * SerializationInfo and StreamingContext.
 */
using System;
using System.Runtime.Serialization;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice
{
    public class WellKnownExcel0x800ac472Exception : Exception
    {
        public WellKnownExcel0x800ac472Exception() : base()
        {
        }

        public WellKnownExcel0x800ac472Exception(string message) : base(message)
        {
        }

        public WellKnownExcel0x800ac472Exception(string message, Exception innerException) : base(message, innerException)
        {
        }

        public WellKnownExcel0x800ac472Exception(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
