/*
 * Holds the state shared between CertManager and every command during one run. It carries the
 * logger factory source, the output format manager, the log level and the payload that becomes the
 * response data.
 */
namespace CertificatesTool.Output
{
    using CertificatesTool.CmdCommand;
    using System;

    public class CommandLineContext
    {
        public CommandLineContext(LoggerFactoryFactory loggerFactory)
        {
            // A logger factory source is required, and the null check turns its absence into an
            // ArgumentNullException.
            if (loggerFactory is null)
                throw new ArgumentNullException(nameof(loggerFactory));

            LoggerFactory = loggerFactory;
        }

        public bool ThrowOnError { get; set; }
        public LoggerFactoryFactory LoggerFactory { get; }
        public CmdCommandBase ExecutedCommand { get; set; }
        public OutputFormatManager FormatManager { get; set; }
        public Microsoft.Extensions.Logging.LogLevel LogLevel { get; set; }
        /// <summary>
        /// Becomes the Data field of the CommonJsonResponse that CertManager formats after the
        /// command runs.
        /// </summary>
        public object Payload { get; set; }
    }
}
