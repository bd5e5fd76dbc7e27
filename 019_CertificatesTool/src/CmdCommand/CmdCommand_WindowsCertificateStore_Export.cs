/*
 * Registers the "export" subcommand, which writes certificates from a Windows certificate store to
 * files. The configuration callback creates options for location and store, certificate selection
 * (name, thumbprint, all, CA only, a top limit), output files, password, algorithm and a skip
 * switch. Location and store are required, plus at least one selector among name, all, CA and
 * thumbprint. The output settings go into a CertificatePairPackage. Every other value is forwarded
 * unparsed to RunWindowsCertificateStorage_Export, whose result is the exit code.
 */
using CertificatesTool.Output;
using CertificatesTool.Extensions;
using Microsoft.Extensions.CommandLineUtils;
using CertificatesTool.Data;

namespace CertificatesTool.CmdCommand
{
    public class CmdCommand_WindowsCertificateStore_Export : CmdCommandBase
    {
        public const string CommandName = "export";

        /// <summary>
        /// This is the target directory, forwarded as a raw string that is null when the option is
        /// absent.
        /// </summary>
        public CommandOption _dir;

        public CommandOption _store;
        public CommandOption _location;
        public CommandOption _name;
        public CommandOption _all;
        public CommandOption _allCA;

        public CommandOption _outCrt;
        public CommandOption _outKey;
        CommandOption _outPwd;

        CommandOption _skip;

        // general set :)
        CommandOption _thumb;
        CommandOption _outAlgorithm;

        CommandOption _top;

        public CommandLineApplication _export;

        public CmdCommand_WindowsCertificateStore_Export(CommandLineContext commandLineContext) : base(commandLineContext) { }

        public CmdCommandBase Configure(CommandLineApplication cmdApp)
        {
            _export = cmdApp.Command(CommandName, (cfg) =>
            {
                SetStreamsFromParent(cfg, cmdApp);
                cfg.Description = "Export certificate from 'Windows Certificate Storage'";

                _dir = cfg.Option("-d | --directory <dir>", "Target directory where to place certificate/s",
                    CommandOptionType.SingleValue);

                _location = StandardCommandOptionsSet.CreateOption_Location(cfg);
                _store = StandardCommandOptionsSet.CreateOption_Store(cfg);

                _name = cfg.Option("-n | --name <name>", "Name of the certificate to be exported",
                    CommandOptionType.SingleValue);

                _thumb = StandardCommandOptionsSet.CreateOption_Thumb(cfg);

                _all = cfg.Option("-all | --all", "Export all certificates",
                    CommandOptionType.NoValue);

                _allCA = cfg.Option("-ca | --ca", "Export only CA certificates",
                    CommandOptionType.NoValue);

                _outCrt = StandardCommandOptionsSet.CreateOption_OutputCertificate(cfg);

                // The key option is the output private key target, created with ".key" as its
                // extension text.
                _outKey = StandardCommandOptionsSet.CreateOption_Key(cfg, "to write private key", ".key", "o", "out");
                _outPwd = StandardCommandOptionsSet.CreateOption_PasswordFile(cfg, "encrypt the output certificate", null);
                _outAlgorithm = StandardCommandOptionsSet.CreateOption_Algorithm(cfg, "to encrypt the output certificate", null);

                // The limit is forwarded as a string without being parsed here, and it is null
                // when the option is absent.
                _top = cfg.Option("-top | --top <limit>", "Limit mount of certificates to be exported",
                    CommandOptionType.SingleValue);

                // Only the presence of this switch matters; it is forwarded as a boolean.
                _skip = cfg.Option("-k | --skip", "Skip failing certificates",
                    CommandOptionType.NoValue);

                ConfigureCommonOptions(cfg);
            }, ThrowOnError);

            _export.OnExecute(() =>
            {
                // The common handling runs before any checks, so it also runs when help ends the
                // call.
                CommonCommandsExecute();

                CertificatePairPackage outTargetPair;
                int exitCode;

                // Example: if location and store are given but none of name, all, CA or thumbprint
                // is set, the inner check fails, help is printed and InputParametersMismatch is
                // returned. Adding all lets the call pass both checks.
                if (_location.HasValue() && _store.HasValue())
                {

                    // thumbprint specified or all either no extra flags
                    if (_name.HasValue() || _all.HasValue() || _allCA.HasValue() || _thumb.HasValue())
                    {
                        // The output package marks its main file as optional and sets
                        // AllowOverwrite. It records the certificate and key option names but sets
                        // no PasswordParameterName.
                        using (var factory = CreateLoggerFactory(LogLevel))
                        {
                            // name + all materials are optional

                            outTargetPair = new CertificatePairPackage(
                                _outCrt.Value(), _outKey.Value(), _outPwd.Value(), _outAlgorithm.Value()
                                )
                            {
                                MainFileCmdParameterName = _outCrt.LongName.AsParam(),
                                PrivateKeyCmdParameterName = _outKey.LongName.AsParam(),
                                Expectation =
                                {
                                    IsMainFileRequired = false,
                                    AllowOverwrite = true
                                }
                            };

                            // This command does not check whether several selectors are given at
                            // once; all of them are forwarded, together with the skip flag and the
                            // unparsed top limit.
                            exitCode = new Operation.RunWindowsCertificateStorage_Export(factory).ExportAndReturnExitCode(
                                _store.Value(), _location.Value(),
                                _dir.Value(), _name.Value(), _thumb.Value(),
                                outTargetPair,
                                _all.HasValue(), _allCA.HasValue(), _skip.HasValue(),
                                _top.Value(),
                                CommandLineContext);
                        }
                    }
                    else
                    {
                        cmdApp.ShowHelp(CommandName);
                        return WellKnownExitCodes.InputParametersMismatch;
                    }
                }
                else
                {
                    // This branch is taken when location or store is missing, whatever selectors
                    // were given.
                    cmdApp.ShowHelp(CommandName);
                    return WellKnownExitCodes.InputParametersMismatch;
                }
                return exitCode;
            });


            return this;
        }
    }
}
