/*
 * Supplies logger factories to the commands. When output is JSON, logging is discarded so that
 * only the JSON document reaches the console. A host factory is wrapped so that disposing it
 * leaves it open. Without a host factory, a new Serilog-backed factory is built that filters
 * framework categories to Warning and the tool's categories to the requested level. The caller
 * owns the factory it gets and may dispose it in every case.
 */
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
            // Only the JSON formatter triggers this; other formatters and a null formatter fall
            // through to normal logging.
            if (formatter is JsonOutputFormatter)
                return new NullLoggerFactory();

            if (LoggerFactory != null)
                return new HostLoggerFactory(LoggerFactory);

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

        /// <summary>
        /// The factory a host hands in: commands dispose the factory they are given, the host's own stays open.
        /// </summary>
        private sealed class HostLoggerFactory : ILoggerFactory
        {
            private readonly ILoggerFactory _factory;

            public HostLoggerFactory(ILoggerFactory factory) => _factory = factory;

            /// <summary>
            /// Loggers come from the host's factory, so the host's providers and filters apply.
            /// </summary>
            public Microsoft.Extensions.Logging.ILogger CreateLogger(string categoryName) => _factory.CreateLogger(categoryName);

            public void AddProvider(ILoggerProvider provider) => _factory.AddProvider(provider);

            public void Dispose() { }
        }
    }
}
