/*
 * Defines two leaf commands, "locations" and "store-names", which print the available Windows
 * certificate store locations and store names. Each handles Help first and returns Success.
 * Otherwise it runs the common handling and calls the matching listing method of
 * RunWindowsCertificateStorage with the CommandLineContext, and that method's result is the exit
 * code. Both classes are registered under the "list" group and under the "win-store" group.
 */
using Microsoft.Extensions.CommandLineUtils;
using CertificatesTool.Operation;
using CertificatesTool.Output;

namespace CertificatesTool.CmdCommand
{
    public class CmdCommand_WindowsCertificateStore_Location_List : CmdCommandBase
    {
        public const string CommandName = "locations";

        public CmdCommand_WindowsCertificateStore_Location_List(CommandLineContext commandLineContext) : base(commandLineContext) { }

        public CmdCommandBase Configure(CommandLineApplication cmdApp)
        {
            cmdApp.Command(CommandName, (cfg) =>
            {
                SetStreamsFromParent(cfg, cmdApp);
                cfg.Description = "List windows certificate store locations";
                ConfigureCommonOptions(cfg);
            }, ThrowOnError).OnExecute(() =>
            {
                // Help short-circuits before CommonCommandsExecute and the listing, and returns
                // Success.
                if(Help.HasValue())
                {
                    cmdApp.ShowHelp(CommandName);
                    return WellKnownExitCodes.Success;
                }

                CommonCommandsExecute();

                using (var factory = CreateLoggerFactory(CommandLineContext.LogLevel))
                {
                    // The factory is disposed after the listing returns.
                    return new RunWindowsCertificateStorage(factory).RunListWindowStoreLocations(CommandLineContext);
                }
            });
            return this;
        }
    }

    /// <summary>
    /// This class follows the same flow as the locations command but lists store names instead.
    /// </summary>
    public class CmdCommand_WindowsCertificateStore_StoreNames_List : CmdCommandBase
    {
        public const string CommandName = "store-names";

        public CmdCommand_WindowsCertificateStore_StoreNames_List(CommandLineContext commandLineContext) : base(commandLineContext) { }

        public CmdCommandBase Configure(CommandLineApplication cmdApp)
        {
            cmdApp.Command(CommandName, (cfg) =>
            {
                SetStreamsFromParent(cfg, cmdApp);
                cfg.Description = "List windows certificate store names";
                ConfigureCommonOptions(cfg);
            }, ThrowOnError).OnExecute(() =>
            {
                // As in the locations command, help returns Success before any common handling
                // runs.
                if(Help.HasValue())
                {
                    cmdApp.ShowHelp(CommandName);
                    return WellKnownExitCodes.Success;
                }

                CommonCommandsExecute();


                using (var factory = CreateLoggerFactory(CommandLineContext.LogLevel))
                {
                    return new RunWindowsCertificateStorage(factory).RunListWindowsStoreNames(CommandLineContext);
                }
            });
            return this;
        }
    }
}
