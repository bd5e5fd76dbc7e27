namespace CertificatesTool.Output
{
    using CertificatesTool.Extensions;
    using global::Serilog;
    using Microsoft.Extensions.Logging;
    using Microsoft.Extensions.Logging.Abstractions;

    public class LoggerFactoryFactory
    {
        public LoggerFactoryFactory() : this(null) { }
        public LoggerFactoryFactory(ILoggerFactory loggerFactory)
        {
            LoggerFactory = loggerFactory;
        }

        public ILoggerFactory LoggerFactory { get; }

        public ILoggerFactory CreateLoggerFactory(Microsoft.Extensions.Logging.LogLevel logLevel, IOutputFormatter formatter = null)
        {
            if (formatter is JsonOutputFormatter)
                return new NullLoggerFactory();

            var loggerFactory = LoggerFactory ?? Microsoft.Extensions.Logging.LoggerFactory.Create(builder =>
            {
                builder.AddSerilog(dispose: true)
                .AddFilter("Microsoft", Microsoft.Extensions.Logging.LogLevel.Warning)
                .AddFilter("System", Microsoft.Extensions.Logging.LogLevel.Warning)
                .AddFilter("CertificatesTool", logLevel)
                .AddFilter("Certificates", logLevel);
            });

            return loggerFactory;
        }
    }
}
