// The DataMigrator's log: timestamped lines to the writer it is given (the console by default).
using System;
using System.IO;

namespace DataMigrator
{
    public class Logger
    {
        private readonly TextWriter _writer;

        public Logger(TextWriter writer = null)
        {
            _writer = writer ?? Console.Out;
        }

        public void WriteLine(string message)
        {
            lock (_writer)
            {
                _writer.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {message}");
            }
        }

        public void WriteLine(string message, Exception exception)
        {
            WriteLine($"{message}{Environment.NewLine}{exception}");
        }
    }
}
