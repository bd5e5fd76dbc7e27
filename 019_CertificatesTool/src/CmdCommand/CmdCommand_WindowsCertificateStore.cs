/*
 * Builds the "win-store" command group for Windows certificate store work and attaches six
 * subcommands: install, store names, locations, export, list and info. The children share this
 * command's CommandLineContext, but unlike in the "list" group, ThrowOnError is not copied onto
 * them. Running "win-store" alone prints help and returns Success without calling
 * CommonCommandsExecute.
 */
using Microsoft.Extensions.CommandLineUtils;
using CertificatesTool.Output;

namespace CertificatesTool.CmdCommand
{
    public class CmdCommand_WindowsCertificateStore : CmdCommandBase
    {
        public const string CommandName = "win-store";

        CommandLineApplication _cmdWinStore;

        CmdCommandBase _cmdInstall;
        CmdCommandBase _cmdStore;
        CmdCommandBase _cmdLocation;
        CmdCommandBase _cmdExport;
        CmdCommandBase _cmdList;
        CmdCommandBase _cmdInfo;

        public CmdCommand_WindowsCertificateStore(CommandLineContext commandLineContext) : base(commandLineContext) { }

        public  CmdCommandBase Configure(CommandLineApplication cmdApp)
        {
            _cmdWinStore = cmdApp.Command(CommandName, (cfg) =>
            {
                SetStreamsFromParent(cfg, cmdApp);
                cfg.Description = "Commands to work with 'Windows Certificate Storage'";
                ConfigureCommonOptions(cfg);
            }, ThrowOnError);

            _cmdWinStore.OnExecute(() =>
            {
                cmdApp.ShowHelp(CommandName);
                return WellKnownExitCodes.Success;
            });

            _cmdInstall = new CmdCommand_WindowsCertificateStore_Install(CommandLineContext).Configure(_cmdWinStore);
            // The store-names and locations classes are also registered under the "list" group, so
            // each command appears in two places in the command tree.
            _cmdStore = new CmdCommand_WindowsCertificateStore_StoreNames_List(CommandLineContext).Configure(_cmdWinStore);
            _cmdLocation = new CmdCommand_WindowsCertificateStore_Location_List(CommandLineContext).Configure(_cmdWinStore);
            _cmdExport = new CmdCommand_WindowsCertificateStore_Export(CommandLineContext).Configure(_cmdWinStore);
            // Export_List registers itself under this group with the name "list".
            _cmdList = new CmdCommand_WindowsCertificateStore_Export_List(CommandLineContext).Configure(_cmdWinStore);
            _cmdInfo = new CmdCommand_WindowsCertificateStore_Info(CommandLineContext).Configure(_cmdWinStore);

            return this;
        }
    }
}
