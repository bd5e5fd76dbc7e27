/*
 * Builds the "list" command group, which only hosts listing subcommands for store locations, store
 * names, key usages, extended key usages and file encryption algorithms. Each child gets the same
 * CommandLineContext and this command's ThrowOnError value, and attaches to the "list" application
 * created here, so the group must exist before the children are configured. Running "list" with no
 * subcommand runs the common handling, prints help and returns Success.
 */
using Microsoft.Extensions.CommandLineUtils;
using CertificatesTool.Output;
using CertificatesTool.Extensions;

namespace CertificatesTool.CmdCommand
{
    public class CmdCommand_List : CmdCommandBase
    {
        public const string CommandName = "list";

        CommandLineApplication _list;

        CmdCommandBase _location;
        CmdCommandBase _storeNames;
        CmdCommandBase _keyUsage;
        CmdCommandBase _extendedKeyUsage;
        CmdCommandBase _algorithm;

        public CmdCommand_List(CommandLineContext commandLineContext) : base(commandLineContext) { }

        public CmdCommandBase Configure(CommandLineApplication cmdApp)
        {
            // The returned application is kept because the children below attach to it rather than
            // to the root.
            _list = cmdApp.Command(CommandName, (cfg) =>
            {
                SetStreamsFromParent(cfg, cmdApp);
                cfg.Description = "List enumerations";
                ConfigureCommonOptions(cfg);
            }, ThrowOnError);

            // if no user paramater is specified we just display help
            _list.OnExecute(() =>
            {
                CommonCommandsExecute();
                cmdApp.ShowHelp(CommandName);
                return WellKnownExitCodes.Success;
            });

            // ThrowOnError is copied before Configure runs, because Configure passes it to the
            // Command call that creates the child.
            _location = new CmdCommand_WindowsCertificateStore_Location_List(CommandLineContext)
            {
                ThrowOnError = this.ThrowOnError
            }.Configure(_list);

            _storeNames = new CmdCommand_WindowsCertificateStore_StoreNames_List(CommandLineContext)
            {
                ThrowOnError = this.ThrowOnError
            }.Configure(_list);

            _keyUsage = new CmdCommand_CertificateKeyUsage_List(CommandLineContext)
            {
                ThrowOnError = this.ThrowOnError
            }.Configure(_list);

            _extendedKeyUsage = new CmdCommand_CertificateExtendedKeyUsage_List(CommandLineContext)
            {
                ThrowOnError = this.ThrowOnError
            }.Configure(_list);

            _algorithm = new CmdCommand_CertificateFileEncryptAlgorithm(CommandLineContext)
            {
                ThrowOnError = this.ThrowOnError
            }.Configure(_list);


            return this;
        }
    }
}
