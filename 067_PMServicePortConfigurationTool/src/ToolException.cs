/*
 * Exception that carries a numeric error code next to its message, read back through the ErrorCode
 * property.
 */
using System;

namespace PMServicePortConfigurationTool
{
    class ToolException : Exception
    {
        readonly int errorCode;

        public ToolException(int errorCode, string mes)
            : base(mes)
        {
            this.errorCode = errorCode;
        }

        public int ErrorCode
        {
            get { return this.errorCode; }
        }
    }
}
