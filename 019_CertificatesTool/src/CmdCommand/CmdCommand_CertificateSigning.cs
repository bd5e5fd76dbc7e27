/*
 * Registers the sign subcommand, which signs a certificate signing request with an issuer
 * certificate and key and writes the signed result. Configure creates the options when the
 * subcommand is added. Once output and issuer are present, the handler builds the request package,
 * the issuer package, a list of intermediate packages and the output package from the option
 * values. It bundles them with validity settings and two flags into SignCertificateArgs and passes
 * that to RunCertificateSigning. A missing output or issuer prints help and returns
 * InvalidNumberOfArgs.
 */
using CertificatesTool.CmdCommand;
using CertificatesTool.Data;
using CertificatesTool.Extensions;
using CertificatesTool.Operation;
using Microsoft.Extensions.CommandLineUtils;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CertificatesTool.CmdCommand
{
  public class CmdCommand_CertificateSigning : CmdCommandBase
  {
    public const string CommandName = "sign";

    private CommandOption _inCrt;
    private CommandOption _inKey;
    private CommandOption _inPwdFile;

    private CommandOption _out;
    private CommandOption _issuerPwd;
    private CommandOption _issuer;

    private CommandOption _issuerKey;

    private CommandOption _notAfter;
    private CommandOption _notBefore;
    private CommandOption _days;

    private CommandOption _outPwd;
    private CommandOption _trust;
    private CommandOption _outAlgorithm;

    /// <summary>
    /// Set by -nc; when this option is absent, Chain becomes true on the arguments.
    /// </summary>
    private CommandOption _nochain;
    /// <summary>
    /// Read with a null-conditional below, so when it is null the intermediate list is simply
    /// empty.
    /// </summary>
    private CommandOption _chain;

    public CmdCommand_CertificateSigning(Output.CommandLineContext commandLineContext) : base(commandLineContext) { }

    public CmdCommandBase Configure(CommandLineApplication cmdApp)
    {
      cmdApp.Command(CmdCommand_CertificateSigning.CommandName, (cfg) =>
      {
        SetStreamsFromParent(cfg, cmdApp);

        cfg.Description = "Sign certificate by issuer";

        _inCrt = StandardCommandOptionsSet.CreateOption_InputCertificate(cfg, "Certificate Signing Request (.csr)", requiredArgument: true);
        _inKey = StandardCommandOptionsSet.CreateOption_Key(cfg, "to be included to the final chain");
        _inPwdFile = StandardCommandOptionsSet.CreateOption_PasswordFile(cfg, "decrypt input key file");

        _issuer    = cfg.Option("-i | --issuer <file>",    "Issuer to sign with (.pem | .pfx)", CommandOptionType.SingleValue);
        _issuerKey = cfg.Option("-ik | --issuerkey <file>", "Issuer key - if it's not contained in the issuer certificate (.pem | .pfx) ", 
          CommandOptionType.SingleValue
          );

        // The i and o prefixes keep the issuer and output password options apart from the input
        // password option, which is created without a prefix argument.
        _issuerPwd = StandardCommandOptionsSet.CreateOption_PasswordFile(cfg, "decrypt the issuer private key/certificate", "i");
        _outPwd    = StandardCommandOptionsSet.CreateOption_PasswordFile(cfg, "encrypt the output certificate", "o");
        _outAlgorithm = StandardCommandOptionsSet.CreateOption_Algorithm(cfg, "to encrypt the output certificate");

        _out = cfg.Option("-o | --out <file>",    "File to write signed certificate out (.pem | .pfx)", CommandOptionType.SingleValue);
        
        _notBefore = StandardCommandOptionsSet.CreateOption_NotBefore(cfg);
        _notAfter = StandardCommandOptionsSet.CreateOption_NotAfter(cfg);
        _days = StandardCommandOptionsSet.CreateOption_Days(cfg);

        _trust = cfg.Option("-t | --trusted", "Don't verify certificate and issuer certificate", CommandOptionType.NoValue);
        _nochain = cfg.Option("-nc | --nochain", "Don't put the chain of the certificates to the output", CommandOptionType.NoValue);

        ConfigureCommonOptions(cfg);
      }, ThrowOnError).OnExecute(() =>
      {
        CommonCommandsExecute();
        if (_out.HasValue() && _issuer.HasValue())
        {
          using (var factory = CreateLoggerFactory(LogLevel))
          {
            // Each chain value becomes a package with only a main file and no key or password.
            // When there is no chain option or it has no values, the list is empty rather than
            // null.
            var listOfChains = (_chain?.HasValue() ?? false)
              ? _chain.Values.Select(x => new CertificatesTool.Data.CertificatePairPackage(x, null, null)
              {
                MainFileCmdParameterName = _chain.LongName.AsParam(),
              }).ToList()
              : new List<CertificatesTool.Data.CertificatePairPackage>();

            var inCertificate = new CertificatesTool.Data.CertificatePairPackage(_inCrt.Value(), _inKey.Value(), _inPwdFile.Value())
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

            // The issuer is the only package here marked as requiring a private key and CA status;
            // the input only requires its main file.
            var issuer = new CertificatesTool.Data.CertificatePairPackage(_issuer.Value(), _issuerKey.Value(), _issuerPwd.Value())
            {
              MainFileCmdParameterName = _issuer.LongName.AsParam(),
              PrivateKeyCmdParameterName = _issuerKey.LongName.AsParam(),
              PasswordParameterName = _issuerPwd.LongName.AsParam(),

              Expectation =
              {
                IsInput = true,
                IsMainFileRequired = true,
                IsPrivateKeyRequired = true,
                IsCARequired = true,
              },
            };

            // The output package has no separate key path. It carries the output password and
            // algorithm and is allowed to overwrite an existing file.
            var outCertificate = new CertificatesTool.Data.CertificatePairPackage(_out.Value(), null, _outPwd.Value(), _outAlgorithm.Value())
            {
              MainFileCmdParameterName = _out.LongName.AsParam(),

              Expectation =
              {
                IsMainFileRequired = true,
                AllowOverwrite = true,
              },
            };

            // Validity values stay as the raw option strings; with only -days given, NotBefore and
            // NotAfter are whatever Value() returns for an unset option.
            var prms = new CertificatesTool.Data.SignCertificateArgs()
            {
              InCertificate = inCertificate,

              Issuer = issuer,
              Intermediates = listOfChains,

              OutCertificate = outCertificate,

              Settings = new CertificateSettings()
              {
                Days = _days.Value(),
                NotBefore = _notBefore.Value(),
                NotAfter = _notAfter.Value(),
              },

              IsTrusted = _trust.HasValue(),
              Chain = !_nochain.HasValue(),
            };


            return new RunCertificateSigning(factory).SignAndReturnExitCode(
              prms,
              CommandLineContext);

          }
        }
        else
        {
          cmdApp.ShowHelp(CmdCommand_CertificateSigning.CommandName);
          return (int) OpenSSL.Exceptions.ExitCode.InvalidNumberOfArgs;
        }
      });
      return this;
    }
  }
}
