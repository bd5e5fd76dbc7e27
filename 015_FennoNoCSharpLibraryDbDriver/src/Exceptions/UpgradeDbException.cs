/*
 * Serializable exception for upgrade failures that also implements IDoNotLogCallstack; all three
 * constructors pass straight through to Exception.
 */
using System;
using System.Runtime.Serialization;
using Sellerex.Logging;

namespace FennoNo.CSharp.Library.DbDriver.Exceptions
{
    [Serializable]
    public class UpgradeDbException : Exception, IDoNotLogCallstack
    {
        public UpgradeDbException(string message) : base(message) { }
        public UpgradeDbException(string message, Exception innerException) : base(message, innerException) { }
        protected UpgradeDbException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
