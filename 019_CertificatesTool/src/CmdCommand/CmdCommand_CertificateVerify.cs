/*
 * Registers the verify subcommand as a parent group and attaches the trust and key-match
 * verification subcommands beneath it. Run on its own, verify prints its help and returns OK
 * rather than an error code.
 */
using CertificatesTool.Operation;
using Microsoft.Extensions.CommandLineUtils;
using Microsoft.Extensions.Logging;
using OpenSSL.Exceptions;

namespace CertificatesTool.CmdCommand
{
  public class CmdCommand_CertificateVerify : CmdCommandBase
  {
    public const string CommandName = "verify";

    private CommandLineApplication _verify;

    private CmdCommandBase _verifyTrust;
    private CmdCommandBase _verifyKey;

    public CmdCommand_CertificateVerify(Output.CommandLineContext commandLineContext) : base(commandLineContext) { }

    public CmdCommandBase Configure(CommandLineApplication cmdApp)
    {
      // The returned application is kept so that OnExecute and the child commands can be attached
      // after it is created.
      _verify = cmdApp.Command(CmdCommand_CertificateVerify.CommandName, (cfg) =>
      {
        SetStreamsFromParent(cfg, cmdApp);

        cfg.Description = "Commands to verification certificates";
        ConfigureCommonOptions(cfg);
      }
        , ThrowOnError);

      _verify.OnExecute(() =>
      {
        CommonCommandsExecute();
        cmdApp.ShowHelp(CmdCommand_CertificateVerify.CommandName);
        return (int) OpenSSL.Exceptions.ExitCode.OK;
      });
      // The children inherit this command's ThrowOnError and are configured against _verify, not
      // cmdApp, so they become subcommands of verify.
      _verifyTrust = new CmdCommand_CertificateVerifyTrust(CommandLineContext)
      {
        ThrowOnError = this.ThrowOnError,
      }.Configure(_verify);
      _verifyKey = new CmdCommand_VerifyKeyMatchCertificate(CommandLineContext)
      {
        ThrowOnError = this.ThrowOnError,
      }.Configure(_verify);
      return this;
    }
  }
}
