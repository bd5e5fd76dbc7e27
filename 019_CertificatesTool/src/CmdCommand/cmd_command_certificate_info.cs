/*
 * Registers the info subcommand, which reports details of a certificate file, plus three listing
 * subcommands for key usages, extended key usages and file encryption algorithms. Each command
 * creates its options when it is added. The info handler builds an input CertificatePairPackage
 * and calls RunCertificateInfo, and each listing handler calls the matching RunList method on
 * RunCertificateInfo. The Configure of info attaches the key-usage and extended-key-usage listers
 * under info itself; the algorithms lister is attached wherever its own Configure is called.
 */
using CertificatesTool.Extensions;
using CertificatesTool.Operation;
using Microsoft.Extensions.CommandLineUtils;
using Microsoft.Extensions.Logging;
using OpenSSL.Exceptions;
using System;

namespace CertificatesTool.CmdCommand
{
  public class CmdCommand_CertificateKeyUsage_List : CmdCommandBase
  {
    public const string CommandName = "keyusage";

    public CmdCommand_CertificateKeyUsage_List(Output.CommandLineContext commandLineContext) : base(commandLineContext) { }

    public CmdCommandBase Configure(CommandLineApplication cmdApp)
    {
      cmdApp.Command(CommandName, (cfg) =>
      {
        SetStreamsFromParent(cfg, cmdApp);
        cfg.Description = "List certificate key usages";
        ConfigureCommonOptions(cfg);
      }, ThrowOnError).OnExecute(() =>
      {
        // Help is checked before CommonCommandsExecute, so asking for help returns OK without
        // running the listing.
        if (this.Help.HasValue())
        {
          cmdApp.ShowHelp(CmdCommand_CertificateKeyUsage_List.CommandName);
          return (int) ExitCode.OK;
        }
        CommonCommandsExecute();
        using (var factory = CreateLoggerFactory(LogLevel))
        {
          // The factory is disposed after the listing returns its exit code.
          return new RunCertificateInfo(factory).RunListKeyUsage(CommandLineContext);
        }
      });
      return this;
    }
  }

  public class CmdCommand_CertificateExtendedKeyUsage_List : CmdCommandBase
  {
    public const string CommandName = "ekeyusage";

    public CmdCommand_CertificateExtendedKeyUsage_List(Output.CommandLineContext commandLineContext) : base(commandLineContext) { }

    public CmdCommandBase Configure(CommandLineApplication cmdApp)
    {
      cmdApp.Command(CommandName, (cfg) =>
      {
        SetStreamsFromParent(cfg, cmdApp);
        cfg.Description = "List certificate extended key usages";
        ConfigureCommonOptions(cfg);
      }, ThrowOnError).OnExecute(() =>
      {
        // Same help-first order here; this listing takes no input options.
        if (this.Help.HasValue())
        {
          cmdApp.ShowHelp(CmdCommand_CertificateExtendedKeyUsage_List.CommandName);
          return (int) ExitCode.OK;
        }
        CommonCommandsExecute();
        using (var factory = CreateLoggerFactory(LogLevel))
        {
          return new RunCertificateInfo(factory).RunListExtendedKeyUsage(CommandLineContext);
        }
      });
      return this;
    }
  }

  public class CmdCommand_CertificateFileEncryptAlgorithm : CmdCommandBase
  {
    public const string CommandName = "algorithms";
    public CmdCommand_CertificateFileEncryptAlgorithm(Output.CommandLineContext commandLineContext) : base(commandLineContext) { }

    public CmdCommandBase Configure(CommandLineApplication cmdApp)
    {
      cmdApp.Command(CommandName, (cfg) =>
      {
        SetStreamsFromParent(cfg, cmdApp);
        cfg.Description = "List certificate file encryption algorithms";
        ConfigureCommonOptions(cfg);
      }, ThrowOnError).OnExecute(() =>
      {
        if (this.Help.HasValue())
        {
          cmdApp.ShowHelp(CmdCommand_CertificateFileEncryptAlgorithm.CommandName);
          return (int) ExitCode.OK;
        }
        CommonCommandsExecute();
        using (var factory = CreateLoggerFactory(LogLevel))
        {
          return new RunCertificateInfo(factory).RunListCipherEncryptionAlgorithm(CommandLineContext);
        }
      });
      return this;
    }
  }

  public class CmdCommand_CertificateInfo : CmdCommandBase
  {
    public const string CommandName = "info";

    /// <summary>
    /// Kept so that the handler and the child listers can be attached after the command is created.
    /// </summary>
    private CommandLineApplication _info;
    private CmdCommandBase _keyUsage;
    private CmdCommandBase _eKeyUsage;

    private CommandOption _in;
    private CommandOption _key;

    private CommandOption _showChain;
    private CommandOption _showAs;

    private CommandOption _pwd;

    public CmdCommand_CertificateInfo(Output.CommandLineContext commandLineContext) : base(commandLineContext)
    {
      // Set in the constructor so it is already true when Configure later calls
      // ConfigureCommonOptions.
      this.AllowOutputOption = true;
    }

    public CmdCommandBase Configure(CommandLineApplication cmdApp)
    {
      _info = cmdApp.Command(CommandName, (cfg) =>
      {
        SetStreamsFromParent(cfg, cmdApp);

        // Builds the help text from the InfoView enum names, so a new enum member appears without
        // editing this text; names A and B would give (A | B).
        string showAsOptions = String.Join(" | ", Enum.GetNames(typeof(CertificatesTool.Data.InfoView)));
        cfg.Description = "Get certificate information";

        _in = StandardCommandOptionsSet.CreateOption_InputCertificate(cfg, "show information");
        _key = StandardCommandOptionsSet.CreateOption_Key(cfg, "for given certificate", ".pem | .pfx");
        _pwd = StandardCommandOptionsSet.CreateOption_PasswordFile(cfg, "decrypt the certificate");

        _showAs = cfg.Option("-sa | --showas <view>", $"({showAsOptions}) Show as standard view (default is FennoNo own view)", CommandOptionType.SingleValue);
        _showChain = cfg.Option("-ch | --chain", "Show whole certificate chain", CommandOptionType.NoValue);

        ConfigureCommonOptions(cfg);
      }, ThrowOnError);

      _info.OnExecute(() =>
      {
        CommonCommandsExecute();
        // Only the input file is required; the key and password values are passed through even
        // when unset.
        if (_in.HasValue())
        {
          // The nested Expectation initializer fills the package's existing expectation object,
          // marking the file as an input whose main file must be supplied.
          var prms = new CertificatesTool.Data.CertificatePairPackage(_in.Value(), _key.Value(), _pwd.Value())
          {
            MainFileCmdParameterName = _in.LongName.AsParam(),
            PasswordParameterName = _pwd.LongName.AsParam(),

            Expectation =
            {
              IsInput = true,
              IsMainFileRequired = true,
            },
          };

          using (var factory = CreateLoggerFactory(LogLevel))
          {
            // The showAs value is forwarded as raw text and is not parsed against InfoView here.
            return new RunCertificateInfo(factory).InfoFromFileAndReturnExitCode(
              prms,
              false,
              _showChain.HasValue(),
              CommandLineContext,
              _showAs.Value()
              );
          }
        }
        else
        {
          cmdApp.ShowHelp(CmdCommand_CertificateInfo.CommandName);
          return (int) OpenSSL.Exceptions.ExitCode.InvalidNumberOfArgs;
        }
      });

      // The listers are configured against _info after its handler is set, which makes keyusage
      // and ekeyusage subcommands of info rather than of the root.
      _keyUsage = new CmdCommand_CertificateKeyUsage_List(CommandLineContext).Configure(_info);
      _eKeyUsage = new CmdCommand_CertificateExtendedKeyUsage_List(CommandLineContext).Configure(_info);

      return this;
    }
  }
}
