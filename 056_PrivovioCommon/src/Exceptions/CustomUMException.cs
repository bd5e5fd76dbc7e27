/*
 * Exception that formats its message from a template and arguments at construction, while keeping
 * the template, the arguments and an optional error code for later use.
 */
using System;

namespace Privovio.Common.Exceptions
{
    public class CustomUMException : Exception
    {
        private object[] parameters;
        private string msgTemplate;
        private string code;

        public object[] Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public string MsgTemplate
        {
            get { return this.msgTemplate; }
            set { this.msgTemplate = value; }
        }

        public string Code
        {
            get { return this.code; }
            set { this.code = value; }
        }

        /// <summary>
        /// The message is formatted once here; a template such as "{0} user's account is locked."
        /// passed with no argument throws FormatException.
        /// </summary>
        public CustomUMException(string code, string msgTemplate, params object[] args)
            : base(string.Format(msgTemplate, args))
        {
            this.code = code;
            this.parameters = args;
            this.msgTemplate = msgTemplate;
        }

		/// <summary>
		/// Appends the inner exception's full text after a Reason line, so innerException must not
		/// be null here.
		/// </summary>
		public CustomUMException(Exception innerException, string code, string msgTemplate, params object[] args)
			: base(string.Format(msgTemplate, args) + "\r\nReason: " + innerException.ToString(), innerException)
		{
			this.code = code;
			this.parameters = args;
			this.msgTemplate = msgTemplate;
		}

		/// <summary>
		/// Code stays null in the code-less constructors.
		/// </summary>
		public CustomUMException(string msgTemplate, params object[] args)
            : base(string.Format(msgTemplate, args))
        {
            this.parameters = args;
            this.msgTemplate = msgTemplate;
        }
        
        public CustomUMException(Exception innerException, string msgTemplate, params object[] args)
            : base(string.Format(msgTemplate, args), innerException)
        {
            this.parameters = args;
            this.msgTemplate = msgTemplate;
        }
    }
}
