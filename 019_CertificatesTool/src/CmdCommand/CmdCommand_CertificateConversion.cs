/*
 * Registers the convert subcommand, which turns a certificate and an optional separate key file
 * into another certificate file. Configure adds the subcommand and creates its options at
 * registration time. The OnExecute handler later reads those same option fields and builds an
 * input and an output CertificatePairPackage from them. It hands both to RunCertificateConvert
 * inside a logger factory scope. The exit code is the runner's result, or InvalidNumberOfArgs when
 * the source or target option is missing.
 */
using CertificatesTool.Data;
using CertificatesTool.Extensions;
using CertificatesTool.Operation;
using Microsoft.Extensions.CommandLineUtils;
using Microsoft.Extensions.Logging;

namespace CertificatesTool.CmdCommand
{
  public class CmdCommand_CertificateConversion : CmdCommandBase
  {
    public const string CommandName = "convert";

    private CommandOption _inCrt;
    private CommandOption _inKey;

    private CommandOption _outCrt;
    private CommandOption _outKey;
    private CommandOption _name;

    private CommandOption _inPwdFile;
    private CommandOption _outPwdFile;
    private CommandOption _outAlgorithm;

    private CommandOption _outType;

    public CmdCommand_CertificateConversion(Output.CommandLineContext commandLineContext) : base(commandLineContext) {}

    public CmdCommandBase Configure(CommandLineApplication cmdApp)
    {
      // The configuration lambda runs inside cmdApp.Command before it returns, so every option
      // field is set before the OnExecute handler can read it; ThrowOnError is passed as the
      // library's throw-on-unexpected-argument flag.
      cmdApp.Command(CmdCommand_CertificateConversion.CommandName, (cfg) =>
      {
        SetStreamsFromParent(cfg, cmdApp);

        cfg.Description = "Certificate conversions (.pem + .key | .pfx)";

        this._inCrt = StandardCommandOptionsSet.CreateOption_InputCertificate(cfg, "convert from - source", false);
        this._inKey = StandardCommandOptionsSet.CreateOption_Key(cfg, "of input certificate", ".key", "i", "in");

        this._outCrt = cfg.Option("-o | --out <file>", "Target certificate to convert to (.pem | .pfx)", CommandOptionType.SingleValue);
        this._outKey = StandardCommandOptionsSet.CreateOption_Key(cfg, "of output certificate", ".key", "o", "out");

        this._name = cfg.Option("-n | --name <friendlyname>", "Friendly name for a certificate (within storage)", CommandOptionType.SingleValue);

        this._inPwdFile = StandardCommandOptionsSet.CreateOption_PasswordFile(cfg, "decrypt the input certificate", "i");
        this._outPwdFile = StandardCommandOptionsSet.CreateOption_PasswordFile(cfg, "encrypt the output certificate", "o");
        this._outAlgorithm = StandardCommandOptionsSet.CreateOption_Algorithm(cfg, "to encrypt output certificate", "o");

        this._outType = StandardCommandOptionsSet.CreateOption_OutType(cfg);

        ConfigureCommonOptions(cfg);

      }, ThrowOnError).OnExecute(() =>
      {
        CommonCommandsExecute();

        // Both the source and the target must be given; a key file or password file alone does not
        // start a conversion.
        if (this._inCrt.HasValue() && this._outCrt.HasValue())
        {
          // Expectation uses a nested initializer, which sets members on the object the package
          // already holds rather than assigning a new one, so that object must exist after
          // construction.
          var inCertificate = new CertificatePairPackage(_inCrt.Value(), _inKey.Value(), _inPwdFile.Value())
          {
            MainFileCmdParameterName = _inCrt.LongName.AsParam(),
            PrivateKeyCmdParameterName = _inKey.LongName.AsParam(),
            PasswordParameterName = _inPwdFile.LongName.AsParam(),

            Expectation =
            {
              IsInput = true,
              IsMainFileRequired = true,
            },
          };

          // The output side gets an encryption algorithm and permission to overwrite. The
          // requested output type is carried as the raw option text together with the option's
          // name.
          var outCertificate = new CertificatePairPackage(_outCrt.Value(), _outKey.Value(), _outPwdFile.Value(), _outAlgorithm.Value())
          {
            MainFileCmdParameterName = _outCrt.LongName.AsParam(),
            PrivateKeyCmdParameterName = _outKey.LongName.AsParam(),

            Expectation =
            {
              IsMainFileRequired = true,
              AllowOverwrite = true,

              ExpectedOutputTypeParamName = _outType.LongName.AsParam(),
              ExpectedOutputTypeStr = _outType.Value(),

              ExpectedMainFileFormat = FileFormat.WinCertificate,
              ExpectedPrivateKeyFileFormat = FileFormat.WinPrivateKey,
            },
          };

          using (var factory = CreateLoggerFactory(LogLevel))
          {
            return new RunCertificateConvert(factory).RunAndReturnExitCode(
              new CertificatesTool.Data.ConvertCertificateArgs()
              {
                InCertificate = inCertificate,
                OutCertificate = outCertificate,
              }
            );
          }
        }
        else
        {
          cmdApp.ShowHelp(CmdCommand_CertificateConversion.CommandName);
          return (int) OpenSSL.Exceptions.ExitCode.InvalidNumberOfArgs;
        }
      });
      return this;
    }
  }
}
