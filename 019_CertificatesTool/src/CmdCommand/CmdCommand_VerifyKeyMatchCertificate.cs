/*
 * Registers the "key" subcommand, which checks that a certificate and a private key belong
 * together. The configuration callback creates an option for the certificate, an option for the
 * key, and one password-file option for each input. The execute callback builds two
 * CertificatePairPackage objects, one holding only the certificate path and the other only the key
 * path. Both are wrapped in VerifyKeyMatchCertificateArgs and passed to
 * RunCertificateVerifyKeyMatchCertificate, whose result is the exit code. Both files must be
 * given; otherwise help is printed and InputParametersMismatch is returned.
 */
using Microsoft.Extensions.CommandLineUtils;

using CertificatesTool.Output;
using CertificatesTool.Operation;
using CertificatesTool.Data;
using Microsoft.Extensions.Logging;
using Serilog.Extensions.Logging;
using CertificatesTool.Extensions;

namespace CertificatesTool.CmdCommand
{
    /// <summary>
    /// Align/Match private key to certificates
    /// </summary>
    public class CmdCommand_VerifyKeyMatchCertificate : CmdCommandBase
    {
        public const string CommandName = "key";

        // cmd parameters specific to current command

        private CommandOption _inCrt = null;
        private CommandOption _inKey = null;

        private CommandOption _crtPassword = null;
        private CommandOption _keyPassword = null;


        public CmdCommand_VerifyKeyMatchCertificate(CommandLineContext commandLineContext) : base(commandLineContext) { }

        public CmdCommandBase Configure(CommandLineApplication cmdApp)
        {
            cmdApp.Command(CommandName, (cfg) =>
            {
                SetStreamsFromParent(cfg, cmdApp);
                cfg.Description = "Verify certificate matches a private key";

                // --------------------------------------------------------------
                // config command line element (options/parameter/switches)
                // --------------------------------------------------------------
                _inCrt = StandardCommandOptionsSet.CreateOption_InputCertificate(cfg, "verify", false);
                // Unlike the export command, this call passes empty strings for the description
                // and the last two arguments; only the extension text ".pem | .pfx" is given.
                _inKey = StandardCommandOptionsSet.CreateOption_Key(cfg, string.Empty, ".pem | .pfx", "", "");

                // Each input file gets its own password option, created with a different final
                // argument: "c" for the certificate and "k" for the key.
                _crtPassword = StandardCommandOptionsSet.CreateOption_PasswordFile(cfg, "decrypt the certificate", "c");
                _keyPassword = StandardCommandOptionsSet.CreateOption_PasswordFile(cfg, "decrypt the key", "k");

                ConfigureCommonOptions(cfg);
            }, ThrowOnError).OnExecute(() =>
            {
                // The common handling runs before the input check, even when the call ends in
                // help.
                CommonCommandsExecute();
            CertificatePairPackage inCrtPair;
            CertificatePairPackage inKeyPair;
            int exitCode;

            // Both files are required. With only one of them, nothing is verified, help is printed
            // and the mismatch code is returned.
            if (_inCrt.HasValue() && _inKey.HasValue())
            {
                // The logger factory lives only for this one verification and is disposed once it
                // returns.
                using (var factory = CreateLoggerFactory(LogLevel))
                {
                    // in cert pair
                    inCrtPair = new CertificatePairPackage(_inCrt.Value(), null, _crtPassword.Value(), null)
                    {
                        MainFileCmdParameterName = _inCrt.LongName.AsParam(),
                        PasswordParameterName = _crtPassword.LongName.AsParam(),
                        // force that we want to have input cert file
                        Expectation =
                        {
                            IsInput = true,
                            IsMainFileRequired = true
                        }
                    };

                    // in key pair
                    inKeyPair = new CertificatePairPackage(null, _inKey.Value(), _keyPassword.Value(), null)
                    {
                        PrivateKeyCmdParameterName = _inKey.LongName.AsParam(),
                        PasswordParameterName = _keyPassword.LongName.AsParam(),
                        // force that we want to have input key file
                        Expectation =
                        {
                            IsInput = true,
                            IsPrivateKeyRequired = true
                        }
                    };



                    // The certificate package holds a main file and a null private key, and the
                    // key package is the reverse. For this reason each package's Expectation
                    // requires only the part that package holds, and each records only its own
                    // option name.
                    exitCode = new RunCertificateVerifyKeyMatchCertificate(factory).VerifyAndReturnExitCode(new VerifyKeyMatchCertificateArgs
                    {
                        InCertificate = inCrtPair,
                        InKey = inKeyPair,
                    }, CommandLineContext);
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
