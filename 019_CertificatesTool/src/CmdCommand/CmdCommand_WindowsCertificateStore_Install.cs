/*
 * Registers the "install" subcommand, which puts a certificate, optionally with a key, into a
 * Windows certificate store. The configuration callback creates options for the certificate, key,
 * password, friendly name, location and store. Execution runs a fixed sequence: an empty-call
 * check, then the help check, then the common handling. After that the inputs go into a
 * CertificatePairPackage that requires the certificate file, and the package is passed with store
 * and location to RunWindowsCertificateStorage, whose result is the exit code.
 */
using Microsoft.Extensions.CommandLineUtils;
using CertificatesTool.Output;
using CertificatesTool.Extensions;
using CertificatesTool.Data;

namespace CertificatesTool.CmdCommand
{
    public class CmdCommand_WindowsCertificateStore_Install : CmdCommandBase
    {
        public const string CommandName = "install";

        // input
        CommandOption _inCrt;
        CommandOption _inKey;

        // input - store
        CommandOption _location;
        CommandOption _store;

        CommandOption _pwd;
        CommandOption _friendlyName;

        public CmdCommand_WindowsCertificateStore_Install(CommandLineContext commandLineContext) : base(commandLineContext) { }

        public CmdCommandBase Configure(CommandLineApplication cmdApp)
        {
            cmdApp.Command(CommandName, (cfg) =>
            {
                SetStreamsFromParent(cfg, cmdApp);
                cfg.Description = "Install certificate to 'Windows Certificate Storage'";

                _inCrt = StandardCommandOptionsSet.CreateOption_InputCertificate(cfg, "install to the 'Windows Certificate Storage'", false);
                _inKey = StandardCommandOptionsSet.CreateOption_Key(cfg, "Key included to the certificatet to be installed to the 'Windows Certificate Storage'", ".pem | .pfx", "", "");
                _pwd = StandardCommandOptionsSet.CreateOption_PasswordFile(cfg, "decrypt the input certificate", null);
                // The friendly name option is created here but is not passed on by the execute
                // callback.
                _friendlyName = StandardCommandOptionsSet.CreateOption_FriendlyName(cfg, "For PEM certificate only. Otherwise the internal PFX name is used instead");

                _location = StandardCommandOptionsSet.CreateOption_Location(cfg);
                _store = StandardCommandOptionsSet.CreateOption_Store(cfg);

                ConfigureCommonOptions(cfg);
            }, ThrowOnError).OnExecute(() =>
            {
                // if no user paramater is specified we just display help
                if (!_inCrt.HasValue() && !_location.HasValue() && !_store.HasValue())
                {
                    cmdApp.ShowHelp(CommandName);
                    return WellKnownExitCodes.InputParametersMismatch;
                }

                // Help is handled before CommonCommandsExecute, so a help request returns Success
                // without the common handling.
                if (Help.HasValue())
                {
                    cmdApp.ShowHelp(CommandName);
                    return WellKnownExitCodes.Success;
                }

                CommonCommandsExecute();

                using (var factory = CreateLoggerFactory(CommandLineContext.LogLevel))
                {

                    // The key path goes into the package's private key slot and the algorithm is
                    // null. Only the main certificate file is marked as required.
                    CertificatePairPackage inTargetPair = new CertificatePairPackage(
                        _inCrt.Value(),
                        _inKey.Value(),
                        _pwd.Value(),
                        null
                    )
                    {
                        MainFileCmdParameterName = _inCrt.LongName.AsParam(),
                        PasswordParameterName = _pwd.LongName.AsParam(),
                        Expectation =
                        {
                            IsInput = true,
                            IsMainFileRequired = true
                        }
                    };

                    // Store and location can reach this call as null, because the check above
                    // fails only when all three inputs are missing. For example, a certificate
                    // given alone arrives here with both values null.
                    return new Operation.RunWindowsCertificateStorage(factory).InstallAndReturnExitCode(inTargetPair, _store.Value(), _location.Value());
                }
            });
            return this;
        }
    }
}
