/*
 * Registers the "trust" subcommand, which checks whether an input certificate's chain is trusted
 * on the current system. The configuration callback runs when Command is called and stores the
 * option handles in fields that the execute callback reads later. On execution the input path and
 * optional password are packed into a CertificatePairPackage, which is passed to
 * RunCertificateVerifyTrust with the revocation mode string and the simplify flag. That call's
 * result becomes the exit code.
 */
using Microsoft.Extensions.CommandLineUtils;

using CertificatesTool.Output;
using CertificatesTool.Operation;
using CertificatesTool.Data;
using CertificatesTool.Extensions;

namespace CertificatesTool.CmdCommand
{
    public class CmdCommand_CertificateVerifyTrust : CmdCommandBase
    {
        public const string CommandName = "trust";

        // cmd parameters specific to current command

        private CommandOption _in = null;
        private CommandOption _simplify = null;
        private CommandOption _revocation = null;
        private CommandOption _pwd = null;

        public CmdCommand_CertificateVerifyTrust(CommandLineContext commandLineContext) : base(commandLineContext) { }

        /// <summary>
        /// Returns this, so a parent can keep a reference to the configured command.
        /// </summary>
        public CmdCommandBase Configure(CommandLineApplication cmdApp)
        {
            cmdApp.Command(CommandName, (cfg) =>
            {
                SetStreamsFromParent(cfg, cmdApp);
                cfg.Description = "Verify Certificate Chain Trust within current system";

                // --------------------------------------------------------------
                // config command line element (options/parameter/switches)
                // --------------------------------------------------------------
                _in = StandardCommandOptionsSet.CreateOption_InputCertificate(cfg, "verify", false);
                // The mode is forwarded as an unparsed string, and Value() gives null when the
                // option is absent.
                _revocation = cfg.Option("-r | --revocation <mode>", "Revocation mode (Online | Offline | NoCheck)",
                    CommandOptionType.SingleValue);
                _simplify = cfg.Option("-s | --simplify", "Simplify result (TRUSTED | UNTRUSTED)",
                    CommandOptionType.NoValue);
                _pwd = StandardCommandOptionsSet.CreateOption_PasswordFile(cfg, "decrypt the certificate", null);
                ConfigureCommonOptions(cfg);
            }, ThrowOnError).OnExecute(() =>
            {
                // The common handling runs before the input check, so it runs even when help is
                // shown below.
                CommonCommandsExecute();
            CertificatePairPackage inTargetPair;
            int exitCode;

            if (_in.HasValue())
            {
                // The factory is disposed when the verification returns. The nested object
                // initializer in the package sets IsInput and IsMainFileRequired on the existing
                // Expectation object instead of assigning a new one.
                using (var factory = CreateLoggerFactory(LogLevel))
                {
                    // in is mandatory
                    inTargetPair = new CertificatePairPackage(_in.Value(), null, _pwd.Value(), null)
                    {
                        MainFileCmdParameterName = _in.LongName.AsParam(),
                        PasswordParameterName = _pwd.LongName.AsParam(),
                        Expectation =
                        {
                            IsInput = true,
                            IsMainFileRequired = true
                        }
                    };

                    // Only the presence of the simplify switch is forwarded, as a boolean.
                    exitCode = new RunCertificateVerifyTrust(factory).ValidateAndReturnExitCode(inTargetPair, _revocation.Value(), _simplify.HasValue(), CommandLineContext);
                }
            }
            else
            {
                // Without an input certificate nothing is verified: help for this subcommand is
                // printed and the mismatch code is returned.
                cmdApp.ShowHelp(CommandName);
                return WellKnownExitCodes.InputParametersMismatch;
            }
                return exitCode;
            });


            return this;
        }

    }
}
