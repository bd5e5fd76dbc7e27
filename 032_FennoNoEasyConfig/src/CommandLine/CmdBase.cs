/*
 * Base of the command-line commands: the logger and event id they log with, the options every
 * command has (help), the silence option (-q|--quiet: run without asking) and the run around the
 * command's own work (PerformCommand).
 */
using Microsoft.Extensions.CommandLineUtils;
using Microsoft.Extensions.Logging;

namespace FennoNo.EasyConfig.CommandLine
{
    public abstract class CmdBase : ICmdMain, ICmdExecution, ICmdInterceptor
    {
        protected CmdBase(ILogger logger, EventId eventId)
        {
            Log = logger;
            EventId = eventId;
        }

        protected ILogger Log { get; }

        protected EventId EventId { get; }

        /// <summary>-q|--quiet: the command runs without interaction.</summary>
        protected CommandOption Silent { get; private set; }

        public bool HasBeenExecuted { get; private set; }

        /// <summary>
        /// A command overrides this to add itself to the program's command line, and calls it with its own command
        /// application to get the options every command has.
        /// </summary>
        public virtual void Configure(CommandLineApplication cmdApp)
        {
            cmdApp.HelpOption("-? | -h | --help");
        }

        protected void ConfigureSilence(CommandLineApplication cmd)
        {
            Silent = cmd.Option("-q | --quiet", "Runs without asking and without console output", CommandOptionType.NoValue);
        }

        public void SetHasBeenExecuted()
        {
            HasBeenExecuted = true;
        }

        /// <summary>
        /// Marks the command as executed. True when the command's work belongs to the user interface (EasyConfig runs as
        /// the window program, not on the console), so the command line itself has nothing more to do.
        /// </summary>
        protected bool RunCore()
        {
            SetHasBeenExecuted();
            return !FennoNo.EasyConfigLogic.Constants.IsConsoleApp;
        }

        /// <summary>Runs the command's work and logs how it ended; its exit code is the program's.</summary>
        protected int Run()
        {
            Log.LogInformation(EventId, "Running command {command}", GetType().Name);
            var result = PerformCommand();
            Log.LogInformation(EventId, "Command {command} finished with {result}", GetType().Name, result);
            return result;
        }

        protected abstract int PerformCommand();
    }
}
