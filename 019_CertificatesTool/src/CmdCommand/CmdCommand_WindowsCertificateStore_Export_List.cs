/*
 * Registers a "list" subcommand that prints the certificates of one Windows certificate store. The
 * location and store options are declared inline here rather than through
 * StandardCommandOptionsSet. Both are required; when present, they and the presence of the CA
 * switch are passed to RunWindowsCertificateStorage_List, whose result becomes the exit code.
 * Otherwise help is printed and InputParametersMismatch is returned.
 */
using Microsoft.Extensions.CommandLineUtils;
using CertificatesTool.Output;
using CertificatesTool.Extensions;

namespace CertificatesTool.CmdCommand
{
    public class CmdCommand_WindowsCertificateStore_Export_List : CmdCommandBase
    {
        public const string CommandName = "list";

        public CommandOption _store;
        public CommandOption _location;
        public CommandOption _ca;

        public CmdCommand_WindowsCertificateStore_Export_List(CommandLineContext commandLineContext) : base(commandLineContext) { }

        public CmdCommandBase Configure(CommandLineApplication cmdApp)
        {
            cmdApp.Command(CommandName, (cfg) =>
            {
                SetStreamsFromParent(cfg, cmdApp);
                cfg.Description = "List certificates from the specified 'Windows Certficiate Storage'";

                _location = cfg.Option("-l | --location <location>", "Certificate storage location (LocalMachine | CurrentUser)",
                    CommandOptionType.SingleValue);

                _store = cfg.Option("-s | --store <store>", "Certificate store name (AddressBook | AuthRoot | CertificateAuthority | Disallowed | My | Root | TrustedPeople | TrustedPublished)",
                    CommandOptionType.SingleValue);

                // The template has only a short form, so this option has no long name.
                _ca = cfg.Option("-ca", "List CA certificates",
                    CommandOptionType.NoValue);


                ConfigureCommonOptions(cfg);
            }, ThrowOnError).OnExecute(() =>
            {
                CommonCommandsExecute();
                int exitCode;

                if (_location.HasValue() && _store.HasValue())
                {
                    // Unlike the other store commands, this one does not pass CommandLineContext
                    // to its operation; the context only supplies the log level.
                    using (var factory = CreateLoggerFactory(CommandLineContext.LogLevel))
                    {
                        exitCode = new Operation.RunWindowsCertificateStorage_List(factory).ListAndReturnExitCode(_store.Value(), _location.Value(), _ca.HasValue());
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
