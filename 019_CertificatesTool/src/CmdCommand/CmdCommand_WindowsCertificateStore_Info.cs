/*
 * Registers the "info" subcommand, which shows information about a certificate in a Windows
 * certificate store. Store and location are required. Name, thumbprint and password file are
 * optional and forwarded as raw strings, which are null when absent, and the window switch is
 * forwarded as a boolean. When both required options are present, RunCertificateInfo receives
 * these values plus the CommandLineContext, and its result is the exit code. Otherwise help is
 * printed and InputParametersMismatch is returned.
 */
using Microsoft.Extensions.CommandLineUtils;
using CertificatesTool.Output;
using CertificatesTool.Extensions;

namespace CertificatesTool.CmdCommand
{
    public class CmdCommand_WindowsCertificateStore_Info : CmdCommandBase
    {
        public const string CommandName = "info";

        CommandOption _store;
        CommandOption _location;
        CommandOption _name;
        CommandOption _showInWindow;
        CommandOption _pwd;
        CommandOption _thumb;

        public CmdCommand_WindowsCertificateStore_Info(CommandLineContext commandLineContext) : base(commandLineContext) { }

        public CmdCommandBase Configure(CommandLineApplication cmdApp)
        {
            cmdApp.Command(CommandName, (cfg) =>
            {
                SetStreamsFromParent(cfg, cmdApp);
                cfg.Description = "Show certificate information";

                _location = cfg.Option("-l | --location <location>", "Certificate storage location (LocalMachine | CurrentUser)",
                    CommandOptionType.SingleValue);

                _store = cfg.Option("-s | --store <store>", "Certificate store name (AddressBook | AuthRoot | CertificateAuthority | Disallowed | My | Root | TrustedPeople | TrustedPublished)",
                    CommandOptionType.SingleValue);

                _name = cfg.Option("-n | --name <name>", "Name of the certificate to be exported",
                    CommandOptionType.SingleValue);

                _thumb = StandardCommandOptionsSet.CreateOption_Thumb(cfg);
                _pwd = StandardCommandOptionsSet.CreateOption_PasswordFile(cfg, "decrypt the certificate", null);

                // This option has only a long form, and its presence becomes the showInWindow
                // argument.
                _showInWindow = cfg.Option("--window", "Show certificate info by UI of system",
                    CommandOptionType.NoValue);


                ConfigureCommonOptions(cfg);
            }, ThrowOnError).OnExecute(() =>
            {
                CommonCommandsExecute();

                int exitCode;

                // Only store and location gate the call; nothing checks that a name or thumbprint
                // was given.
                if (_store.HasValue() && _location.HasValue())
                {

                    // The factory is disposed once RunCertificateInfo returns.
                    using (var factory = CreateLoggerFactory(CommandLineContext.LogLevel))
                    {
                        exitCode = new Operation.RunCertificateInfo(factory).InfoAndReturnExitCode(_store.Value(), _location.Value(), _name.Value(), _pwd.Value(), _thumb.Value(), _showInWindow.HasValue(), CommandLineContext);
                    }
                }
                else
                {
                    cmdApp.ShowHelp(CommandName);
                    return WellKnownExitCodes.InputParametersMismatch;
                }

                return exitCode;
            });

            return this;
        }
    }
}
