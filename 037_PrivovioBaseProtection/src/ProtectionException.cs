/*
 * Exception raised by PasswordProtector when encryption or decryption fails, carrying the
 * underlying error as its inner exception.
 */
using System;

namespace Privovio.Base.Protection
{
    public class ProtectionException : Exception
    {
        public ProtectionException()
        {
        }

        public ProtectionException(string message) : base(message)
        {
        }

        public ProtectionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
