/*
 * Registers the csr subcommand, which builds a certificate signing request for the key held in an
 * input key or certificate file. Options are created during Configure. At execution only the
 * output option is checked here, and all other values, including the CA flag and the password
 * file, go straight to RunCertificateCreateSigningRequest. Both the logger factory and the runner
 * are disposed after the run, the runner first because its using block is the inner one.
 */
using CertificatesTool.Extensions;
using CertificatesTool.Operation;
using Microsoft.Extensions.CommandLineUtils;
using Microsoft.Extensions.Logging;
using Org.BouncyCastle.X509;
using System.IO;

namespace CertificatesTool.CmdCommand
{
  public class CmdCommand_CertificateCreateSigningRequest : CmdCommandBase
  {
    public const string CommandName = "csr";

    private CommandOption _out;
    private CommandOption _in;
    private CommandOption _alter;
    private CommandOption _alterFile;
    private CommandOption _subject;
    private CommandOption _keyUsage;
    private CommandOption _extendedUsages;
    private CommandOption _pwd;
    private CommandOption _ca;
    private CommandOption _signingAlgorithm;


    public CmdCommand_CertificateCreateSigningRequest(Output.CommandLineContext commandLineContext) : base(commandLineContext) { }

    public CmdCommandBase Configure(CommandLineApplication cmdApp)
    {
      cmdApp.Command(CmdCommand_CertificateCreateSigningRequest.CommandName, (cfg) =>
      {
        SetStreamsFromParent(cfg, cmdApp);

        cfg.Description = "Create certificate signing request";

        _out = cfg.Option("-o | --out <file>", "File to write CSR out (.pem | .pfx)", CommandOptionType.SingleValue);
        _in = StandardCommandOptionsSet.CreateOption_InputCertificate(cfg, "The Key or the Certificate containing primary key which to create CSR for", requiredArgument: true);
        _pwd = StandardCommandOptionsSet.CreateOption_PasswordFile(cfg, "decrypt the input key", null);

        // Alternative names can come inline or from a file; both values are forwarded and the
        // runner receives each as a separate argument.
        _alter = cfg.Option("-a | --alternames <names>", "Alternative names (ex.: -a \"DNS:s1.my.com, IP:87.87.87.87\") (override -af)", CommandOptionType.SingleValue);
        _alterFile = cfg.Option("-af | --alterfile <file>", "File containing alternative names", CommandOptionType.SingleValue);

        _subject = StandardCommandOptionsSet.CreateOption_Subject(cfg);

        _keyUsage = StandardCommandOptionsSet.CreateOption_KeyUsage(cfg);
        _extendedUsages = StandardCommandOptionsSet.CreateOption_ExtendedKeyUsage(cfg);
        _signingAlgorithm = StandardCommandOptionsSet.CreateOption_SigningAlgorithm(cfg);
        _ca = StandardCommandOptionsSet.CreateOption_CACertificate(cfg);

        ConfigureCommonOptions(cfg);
      },
        ThrowOnError).OnExecute(() =>
      {
        CommonCommandsExecute();

        // Without an output file, the help for csr is shown and InvalidNumberOfArgs is returned,
        // even if an input was supplied.
        if (_out.HasValue())
        {
          using (var factory = CreateLoggerFactory(LogLevel))
          {
            using (var exec = new RunCertificateCreateSigningRequest(factory))
            {
              // The parameter order here differs from the option declaration order: the
              // alternative-names file comes before the inline names, so keep those two in this
              // order when editing the call.
              return exec.RunAndReturnExitCode(
                _in.Value(),
                _out.Value(),
                _subject.Value(),
                _alterFile.Value(),
                _alter.Value(),
                _keyUsage.Value(),
                _extendedUsages.Value(),
                _signingAlgorithm.Value(),
                _ca.HasValue(),
                _pwd.Value(),
                CommandLineContext
                );
            }
          }
        }
        else
        {
          cmdApp.ShowHelp(CmdCommand_CertificateCreateSigningRequest.CommandName);
          return (int) OpenSSL.Exceptions.ExitCode.InvalidNumberOfArgs;
        }
      });
      return this;
    }
  }
}
