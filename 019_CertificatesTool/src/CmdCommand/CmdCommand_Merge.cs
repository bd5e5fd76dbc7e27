/*
 * Registers a "merge" subcommand on a command-line application and, when it runs, passes the input
 * file list and output path to RunCertificateMerge, returning that operation's exit code. The
 * configure callback stores the two parsed options in fields so the execute callback, which runs
 * later, can read their values. If either option is absent, help for this command is printed and
 * an input-mismatch exit code is returned instead.
 */
using CertificatesTool.Data;
using CertificatesTool.Operation;

using Microsoft.Extensions.CommandLineUtils;

namespace CertificatesTool.CmdCommand
{
    public
    class CmdCommand_Merge : CmdCommandBase
    {
        public const string CommandName = "merge";

        // Store references to used options
        private CommandOption? _inFiles, _outFile;

        public
        CmdCommand_Merge(Output.CommandLineContext commandLineContext)
            : base(commandLineContext) { }

        /// <summary>
        /// Configures and adds command to specified <paramref name="cmdApp"/>.
        /// </summary>
        public
        CmdCommandBase Configure(CommandLineApplication cmdApp)
        {
            cmdApp.Command(CommandName, (cfg) =>
            {
                SetStreamsFromParent(cfg, cmdApp);

                cfg.Description = "Merge certificates into single file";
                ConfigureCommonOptions(cfg);

                _outFile = cfg.Option("-o | --out", "Output file", CommandOptionType.SingleValue);
                _inFiles = cfg.Option("-i | --in", "Files to merge", CommandOptionType.MultipleValue);
            }, throwOnUnexpectedArg: ThrowOnError)
            .OnExecute(() =>
            {
                CommonCommandsExecute();

                int exitCode;
                // Both options are required, and -i may be repeated to list several input files.
                if (_inFiles.HasValue() && _outFile.HasValue())
                {
                    // The factory is disposed when this block ends, which is after the merge has
                    // finished.
                    using var loggerFactory = CreateLoggerFactory(CommandLineContext.LogLevel);
                    var consistencyScan = new RunCertificateMerge(loggerFactory);
                    // The target-typed new builds a CertificateMergeArgs that keeps the input
                    // files in the order they were given on the command line.
                    exitCode = consistencyScan.RunAndReturnExitCode(new(_inFiles.Values, _outFile.Value()));
                }
                else
                {
                    cmdApp.ShowHelp(CommandName);
                    return WellKnownExitCodes.InputParametersMismatch;
                }

                return exitCode;
            });

            // Returns the command itself as its base type.
            return this;
        }
    }
}
