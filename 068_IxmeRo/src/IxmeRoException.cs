using System;

namespace IxmeRo
{
    /// <summary>
    /// Error of a device controller call: the kind of error and the exception behind it.
    /// </summary>
    public class IxmeRoException : Exception
    {
        private readonly IxmeRoErrorCode m_ErrorCode;

        public IxmeRoException(IxmeRoErrorCode i_ErrorCode, Exception i_InnerException)
            : base(i_InnerException == null ? i_ErrorCode.ToString() : i_InnerException.Message, i_InnerException)
        {
            m_ErrorCode = i_ErrorCode;
        }

        public IxmeRoException(Exception i_InnerException) : this(IxmeRoErrorCode.Error, i_InnerException)
        {
        }

        public IxmeRoErrorCode ErrorCode
        {
            get { return m_ErrorCode; }
        }
    }
}
