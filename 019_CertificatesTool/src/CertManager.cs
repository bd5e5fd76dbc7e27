/*
 * Runs the command-line tool once: it builds the parser, registers the certificate commands on it,
 * executes the arguments and turns the outcome into an exit code. Start creates a default parser
 * when none is given and maps exceptions that escape RunCommandLineApp to exit codes.
 * RunCommandLineApp calls Configure, which builds the CommandLineContext shared by all commands,
 * then runs the parser. It passes the exit code, the command payload and any error through the
 * context's format manager. Logger factories come from the host when one was supplied; otherwise a
 * Serilog-backed factory is created for each use and disposed afterwards.
 */
using Certificates.Extensions;
using CertificatesTool.CmdCommand;
using CertificatesTool.Output;
using CertificatesTool.Output.Data;
using Microsoft.Extensions.CommandLineUtils;
using Microsoft.Extensions.Logging;
using Serilog;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace CertificatesTool
{
    public class CertManager
    {
        /// <summary>
        /// Holds the commands registered by the most recent Configure call; each call replaces the
        /// array.
        /// </summary>
        private CmdCommandBase[] _commands;

        public CertManager() : this(null) { }
        /// <summary>
        /// loggerFactory may be null, in which case each logging step builds and disposes its own
        /// factory.
        /// </summary>
        public CertManager(ILoggerFactory loggerFactory)
        {
            LoggerFactory = loggerFactory;   
        }

        public ILoggerFactory LoggerFactory { get; }

        public int Start(string[] args, CommandLineApplication cmdApp = null)
        {
            try
            {
                // A parser supplied by the caller is used as is; only a missing one gets the
                // default name and version setup.
                if(cmdApp is null)
                {
                    cmdApp = CreateCommandLineApp();
                }

                // Exceptions from cmdApp.Execute are caught inside RunCommandLineApp, so the
                // catches below see failures from creating the parser, from Configure, from
                // formatting or from logging.
                return RunCommandLineApp(args, cmdApp);
            }
            catch (CommandParsingException e)
            {
                return DisplayException("Command Parsing Exception", e, WellKnownExitCodes.ParseError);
            }
            catch(Exception e)
            {
                return DisplayException("Uknow Exception", e, WellKnownExitCodes.UnhandledException);
            }
        }

        public int RunCommandLineApp(string[] args, CommandLineApplication cmdApp)
        {
            Microsoft.Extensions.Logging.LogLevel logLevel = Microsoft.Extensions.Logging.LogLevel.Information;
            // Configure must run before Execute, because it registers the subcommands and the root
            // handler on cmdApp.
            CommandLineContext context = Configure(cmdApp);

            int exitCode;
            Exception exception = null;
            bool alreadyDisplayed = false;

            try
            {
                exitCode = cmdApp.Execute(args);
            }
            catch(CommandParsingException ex)
            {
                exitCode = WellKnownExitCodes.InputParametersMismatch;
                exception = ex;
                // The flag stops the DisplayException call further down from running for parse
                // errors.
                alreadyDisplayed = true;
            }
            catch(Exception ex)
            {
                exitCode = WellKnownExitCodes.UnhandledException;
                exception = ex;
            }

            var formatter = context.FormatManager;
            // When there is no exception, Error falls back to the text for the code; for example
            // -105 gives "Input parameters mismatch", while Success gives an empty string. Stack
            // stays null.
            var outputFormatter = formatter.Format(exitCode, new CommonJsonResponse()
            {
                Code = exitCode,
                Data = context.Payload,
                Error = exception?.Message ?? WellKnownExitCodes.ToHumanReadable(exitCode),
                Stack = exception?.ToString()
            }, context);

            var hasFormatterOutput = string.IsNullOrEmpty(outputFormatter) is false;
            // Logging runs only when there is formatted output or an exception, so a successful
            // run without a formatter logs nothing here.
            if (hasFormatterOutput || exception != null)
            {
                var loggerFactory = CreateLoggerFactory(logLevel);
                // The factory is disposed only when it was created here. With a host factory the
                // using target is null, which C# allows, so the host's factory stays open.
                using (LoggerFactory is null ? loggerFactory : null)
                {
                    var logger = loggerFactory.CreateLogger<CertManager>();

                    if (hasFormatterOutput)
                    {
                        // Formatted output, such as the JSON document, is written through the
                        // logger, so it appears on the configured Serilog console sink.
                        logger.LogInformation(outputFormatter);
                    }
                    else if (exception != null && alreadyDisplayed is false)
                    {
                        // This branch is reached only when the formatter produced nothing, so the
                        // run still reports an unformatted exception that was not a parse error.
                        DisplayException(outputFormatter, exception, exitCode, args);
                    }
                }
            }

            return exitCode;
        }

        /// <summary>
        /// Writes the exception type, message and stack trace to the console, then logs the
        /// exception at Error with message as the template and args as its values. It returns
        /// exitCode unchanged so that callers can return it directly.
        /// </summary>
        public int DisplayException(string message, Exception ex, int exitCode, params string[] args)
        {
            Console.WriteLine($"Exception type: {ex.GetType()}");
            Console.WriteLine(ex.Message);
            Console.WriteLine(ex.StackTrace);

            var factory = CreateLoggerFactory(LogLevel.Error);
            using (LoggerFactory is null ? factory : null)
            {
                var log = factory.CreateLogger<CertManager>();
                log.LogError(KnownEvents.UnhaldedException, ex, message, args);
            }

            return exitCode;
        }

        public CommandLineApplication CreateCommandLineApp()
        {
            // throwOnUnexpectedArg: false lets unknown arguments through instead of raising a
            // parse error; both version getters report the executing assembly's version.
            var cmdApp = new CommandLineApplication(throwOnUnexpectedArg: false)
            {
                FullName = "Vendor (R) Certificate Command Utility [CCU]\nVendor (C) Vendor Ltd. All rights reserved.\nhttps://www.vendor.example\nVersion:",
                LongVersionGetter = () => Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                ShortVersionGetter = () => Assembly.GetExecutingAssembly().GetName().Version.ToString(),
            };
            return cmdApp;
        }

        public CommandLineContext Configure(CommandLineApplication cmdApp)
        {
            var logLevel = Microsoft.Extensions.Logging.LogLevel.Information;
            // Every command shares this context with ThrowOnError set. The format manager starts
            // with no formatter, so Format returns empty text until ConfigureByCommandOption sets
            // one.
            var context = new CommandLineContext(new LoggerFactoryFactory(LoggerFactory)) { ThrowOnError = true };
            context.LogLevel = logLevel;
            context.FormatManager = new OutputFormatManager();

            // Each command adds its own subcommand to cmdApp and keeps the same context, which is
            // how payloads and the chosen formatter reach RunCommandLineApp.
            _commands = new CmdCommandBase[]
            {
                new CmdCommand_CertificateCreateSelfSigned(context).Configure(cmdApp),
                new CmdCommand_CertificateCreateSigningRequest(context).Configure(cmdApp),
                new CmdCommand_WindowsCertificateStore(context).Configure(cmdApp),
                new CmdCommand_CertificateInfo(context).Configure(cmdApp),
                new CmdCommand_CertificateConversion(context).Configure(cmdApp),
                new CmdCommand_CertificateVerify(context).Configure(cmdApp),
                new CmdCommand_CertificateSigning(context).Configure(cmdApp),
                new CmdCommand_List(context).Configure(cmdApp)
            };

            // Runs when the arguments name no subcommand: it prints help and still returns
            // Success.
            cmdApp.OnExecute(() =>
            {
                cmdApp.ShowHelp();
                return WellKnownExitCodes.Success;
            });

            return context;
        }

        /// <summary>
        /// Returns the host's factory when there is one. Otherwise it returns a new factory that
        /// the caller owns and must dispose, as the using blocks above do.
        /// </summary>
        public ILoggerFactory CreateLoggerFactory(Microsoft.Extensions.Logging.LogLevel logLevel)
        {
            var loggerFactory = LoggerFactory ?? Microsoft.Extensions.Logging.LoggerFactory.Create(builder =>
            {
                // Microsoft and System categories are limited to Warning, while the tool's own
                // categories follow logLevel.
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
