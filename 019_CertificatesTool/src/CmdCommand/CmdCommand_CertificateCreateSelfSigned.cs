/*
 * Registers the self-signed subcommand, which creates a self-signed certificate or a private key.
 * Configure creates all options when the subcommand is added. The OnExecute handler runs the work
 * only when both the output file and the subject are given, and then forwards every option's raw
 * value to RunCertificateCreateSelfSigned. Otherwise it prints this subcommand's help and returns
 * InvalidNumberOfArgs.
 */
using CertificatesTool.Operation;
using Microsoft.Extensions.CommandLineUtils;
using Microsoft.Extensions.Logging;

namespace CertificatesTool.CmdCommand
{
  public class CmdCommand_CertificateCreateSelfSigned : CmdCommandBase
  {
    public const string CommandName = "self-signed";

    private CommandOption _out;

    private CommandOption _key;

    private CommandOption _rsaBits;

    private CommandOption _subject;
    private CommandOption _days;
    private CommandOption _notAfter;
    private CommandOption _notBefore;

    private CommandOption _ca;
    private CommandOption _keyUsage;
    private CommandOption _extendedUsages;

    private CommandOption _pwd;
    private CommandOption _encryptAlgorithm;
    private CommandOption _signingAlgorithm;


    public CmdCommand_CertificateCreateSelfSigned(Output.CommandLineContext commandLineContext) : base(commandLineContext) {}

    public CmdCommandBase Configure(CommandLineApplication cmdApp)
    {
      cmdApp.Command(CmdCommand_CertificateCreateSelfSigned.CommandName, (cfg) =>
      {
        SetStreamsFromParent(cfg, cmdApp);

        cfg.Description = "Create self-signed certificate or private key";

        _ca = StandardCommandOptionsSet.CreateOption_CACertificate(cfg);
        _out = StandardCommandOptionsSet.CreateOption_OutputCertificate(cfg);
        _key = StandardCommandOptionsSet.CreateOption_Key(cfg, "to write generated primary key", ".pem | .pfx");
        // A null prefix is passed here, while the convert and sign commands give their password
        // options an i or o prefix.
        _pwd = StandardCommandOptionsSet.CreateOption_PasswordFile(cfg, "encrypt the output certificate", null);
        _encryptAlgorithm = StandardCommandOptionsSet.CreateOption_Algorithm(cfg);
        _rsaBits = StandardCommandOptionsSet.CreateOption_RsaBits(cfg);
        _signingAlgorithm = StandardCommandOptionsSet.CreateOption_SigningAlgorithm(cfg);
        _subject = StandardCommandOptionsSet.CreateOption_Subject(cfg);
        _days = StandardCommandOptionsSet.CreateOption_Days(cfg);
        _notAfter = StandardCommandOptionsSet.CreateOption_NotAfter(cfg);
        _notBefore = StandardCommandOptionsSet.CreateOption_NotBefore(cfg);
        _keyUsage = StandardCommandOptionsSet.CreateOption_KeyUsage(cfg);
        _extendedUsages = StandardCommandOptionsSet.CreateOption_ExtendedKeyUsage(cfg);

        ConfigureCommonOptions(cfg);
      },
        ThrowOnError).OnExecute(() =>
      {
        CommonCommandsExecute();

        // Key, validity and usage options are all optional at this level; only the output file and
        // the subject decide whether the run happens.
        if (_out.HasValue() && _subject.HasValue())
        {
          // The logger factory is disposed once the runner returns, including when the return
          // happens inside the using block.
          using (var factory = CreateLoggerFactory(LogLevel))
          {
            // The arguments are positional and mostly strings, so reordering them still compiles
            // but feeds values to the wrong parameters. The CA option is reduced to a flag with
            // HasValue, and unset options arrive as whatever Value() returns for them.
            return new RunCertificateCreateSelfSigned(factory).RunAndReturnExitCode(
              _out.Value(),
              _key.Value(),
              _pwd.Value(),
              _encryptAlgorithm.Value(),
              _subject.Value(),
              _days.Value(),
              _notAfter.Value(),
              _notBefore.Value(),
              _rsaBits.Value(),
              _signingAlgorithm.Value(),
              _keyUsage.Value(),
              _extendedUsages.Value(),
              _ca.HasValue(),
              CommandLineContext);
          }
        }
        else
        {
          cmdApp.ShowHelp(CmdCommand_CertificateCreateSelfSigned.CommandName);
          return (int) OpenSSL.Exceptions.ExitCode.InvalidNumberOfArgs;
        }
      });
      return this;
    }
  }
}
