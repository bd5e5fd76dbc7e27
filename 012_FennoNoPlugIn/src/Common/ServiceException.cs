/*
 * Exception that carries an error reference and message for service replies, and ToString renders
 * it as compact camel-case JSON through Serializer.
 */
namespace FennoNo.PlugIn.Common
{
    public class ServiceException : Exception
    {
        public int ErrCode { get; set; }

        /// <summary>
        /// Gets or sets error message.
        /// </summary>
        public string ErrMsg { get; set; }
        
        /// <summary>
        /// Gets or sets error reference.
        /// </summary>
        public string ErrRef { get; set; }

        public ServiceException(string reference, string message, Exception exception = null) :
            base(message, exception)
        {
            // This constructor marks the error with the EXCEPTION result code. The parameterless
            // one leaves ErrCode at 0 and both strings null.
            ErrCode = (int)EServiceResult.EXCEPTION;
            ErrMsg = message;
            ErrRef = reference;
        }

        public ServiceException()
        {
        }

        public override string ToString()
        {
            return Serializer.Serialize(this);
        }
    }
}
