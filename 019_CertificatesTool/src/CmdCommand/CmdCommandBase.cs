/*
 * Gives command-line commands a shared set of options (help, verbose, no time stamp and an
 * optional output format), registers them on a CommandLineApplication, and applies whatever the
 * user passed. The constructor copies ThrowOnError and LogLevel from the shared
 * CommandLineContext. ConfigureCommonOptions must run before CommonCommandsExecute, because the
 * second method reads the option objects that the first creates. CreateLoggerFactory uses whatever
 * formatter the context's FormatManager holds at the moment of the call.
 */
using Microsoft.Extensions.CommandLineUtils;
using Microsoft.Extensions.Logging;
using LogLevel = Microsoft.Extensions.Logging.LogLevel;
using CertificatesTool.Output;
using Serilog;
using System;
using System.ComponentModel.DataAnnotations;

namespace CertificatesTool.CmdCommand
{
    public abstract class CmdCommandBase
    {

        protected CommandOption Help { get; set; }

        protected CommandOption Verbose { get; set; }

        protected CommandOption NoTimeStamp { get; set; }

        protected CommandOption Output { get; set; }

        public CommandLineContext CommandLineContext { get; }

        public Boolean ThrowOnError { get; set; }

        public Boolean AllowOutputOption { get; set; } = true;

        protected LogLevel LogLevel { get; set; } = LogLevel.Information;

        public CmdCommandBase(CommandLineContext commandLineContext)
        {
            // Every other member dereferences the context, so a null context fails here rather
            // than later.
            if (commandLineContext == null)
                throw new ArgumentNullException(nameof(commandLineContext));

            this.CommandLineContext = commandLineContext;
            this.ThrowOnError = CommandLineContext.ThrowOnError;
            this.LogLevel = CommandLineContext.LogLevel;
        }

        /// <summary>
        /// Copies the parent's Out and Error writers onto the subcommand so both write to the same
        /// streams; a null parent leaves the subcommand's streams as they are.
        /// </summary>
        public void SetStreamsFromParent([Required] CommandLineApplication cmdApp, CommandLineApplication parrent)
        {
            if (parrent != null)
            {
                if (cmdApp.Out != parrent.Out)
                {
                    cmdApp.Out = parrent.Out;
                }

                if (cmdApp.Error != parrent.Error)
                {
                    cmdApp.Error = parrent.Error;
                }
            }
        }

        public virtual void ConfigureCommonOptions(CommandLineApplication cmdApp)
        {
            this.Help = cmdApp.HelpOption("-? | -h | --help");
            this.Verbose = cmdApp.Option("-v | --verbose", "Enable detailed logger level", CommandOptionType.NoValue);
            this.NoTimeStamp = cmdApp.Option("--notime", "Disable time stamp", CommandOptionType.NoValue);

            // When AllowOutputOption is false, Output stays null; CommonCommandsExecute tests
            // AllowOutputOption before it touches Output, which avoids a null dereference.
            if (AllowOutputOption)
                this.Output = cmdApp.Option("--output <type>", "{json,jsonWin,default} Display output in specified format", CommandOptionType.SingleValue);
        }

        public virtual void CommonCommandsExecute()
        {
            if (AllowOutputOption && this.Output.HasValue())
                this.CommandLineContext.FormatManager.ConfigureByCommandOption(this.Output.Value());

            // Verbose only raises the level to Debug; without it, the level copied from the
            // context in the constructor is kept.
            if (Verbose.HasValue())
                this.LogLevel = LogLevel.Debug;

            // Replaces the process-wide Serilog logger with a console sink whose template has no
            // time stamp; this affects every caller of Log.Logger, not just this command.
            if (NoTimeStamp.HasValue())
            {
                // only in simple console mode. For demo purposes
                Log.Logger = new LoggerConfiguration().WriteTo.Console(Serilog.Events.LogEventLevel.Verbose, "{Message:lj}{NewLine}{Exception}").CreateLogger();
            }
        }

        public ILoggerFactory CreateLoggerFactory(LogLevel logLevel)
        {
            return CommandLineContext.LoggerFactory.CreateLoggerFactory(logLevel, CommandLineContext.FormatManager.Formatter);
        }
    }
}
