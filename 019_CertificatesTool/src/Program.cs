/*
 * Entry point of the tool. It sets UTF-8 console output and installs a Serilog console logger at
 * Verbose as the global Log.Logger, which factories created with AddSerilog write to. It then runs
 * CertManager without a host factory and returns the result as the process exit code.
 */
using System;
using Serilog;
using System.Diagnostics;
using System.Text;
using System.Linq;
using Microsoft.Extensions.Logging;
using CertificatesTool.Extensions;

namespace CertificatesTool
{
    public class Program
    {
        static int Main(string[] args)
        {
            Console.OutputEncoding = Encoding.UTF8;
            var logger = new LoggerConfiguration()
                            .WriteTo
                            .Console(Serilog.Events.LogEventLevel.Verbose, "[{Timestamp:HH:mm:ss}]{Message:lj}{NewLine}{Exception}")
                            .CreateLogger();

            Log.Logger = logger;

            // With a debugger attached, the raw arguments are echoed first.
            if (Debugger.IsAttached)
            {
                Log.Logger.Information(string.Join(" ", args));
            }

            var mng = new CertManager();
            return mng.Start(args);
        }
    }
}
