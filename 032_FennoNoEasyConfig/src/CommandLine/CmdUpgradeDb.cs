/*
 * Registers the "upgrade" subcommand and, when it runs, performs the database upgrade as a fixed
 * chain of awaited steps that ends in an exit code. Configure adds the silence option and the base
 * options. PerformCommand blocks on the async upgrade. During the upgrade, a handler on the
 * upgrade notifier turns each notification into a log line, and it is removed on every exit path.
 */
using Microsoft.Extensions.CommandLineUtils;
using Microsoft.Extensions.Logging;
using FennoNo.CSharp.Library.DbDriver.Events;
using FennoNo.EasyConfigLogic.Log;
using FennoNo.EasyConfigLogic.Database;
using FennoNo.EasyConfigLogic.Services;
using System;
using System.Threading.Tasks;

namespace FennoNo.EasyConfig.CommandLine
{
    public class CmdUpgradeDb : CmdBase
    {
        public CmdUpgradeDb(ILogger<CmdUpgradeDb> logger)
            : base(logger, LoggerEvents.UpgradeDb)
        {
        }

        public override void Configure(CommandLineApplication cmdApp)
        {
            cmdApp.Command("upgrade", cfg =>
            {
                cfg.Description = "Upgrade DB";
                ConfigureSilence(cfg);
                base.Configure(cfg);
            }, false).OnExecute(() =>
            {
                // Success comes back whenever RunCore returns true or the silence option was not
                // given; Run's result is returned only when RunCore is false and the option is
                // present.
                return !RunCore() ? (!Silent.HasValue() ? WellKnownExitCodes.Success : Run()) : WellKnownExitCodes.Success;
            });
        }

        protected override int PerformCommand()
        {
            // Task.Run makes the awaits inside resume on pool threads, and .Result makes the
            // caller wait synchronously for the exit code.
            return Task.Run(async () => { return await UpgradeDbSilentAsync(); }).Result;
        }

        private async Task<int> UpgradeDbSilentAsync()
        {
            try
            {
                // Attached before the first step so progress from every step gets logged.
                UpgradeOperationNotifier.OnUpgradeProcessCall += UpgradeOperationNotifier_OnUpgradeProcessCall;

                Log.LogInformation(EventId, "Starting upgrade database process");
                // Each step runs only if the previous one finished; any exception skips the rest
                // and goes to the catch.
                await UpgradeHelper.UpgradeOnUpgradeVersionAsync(false);

                // disable sweeping on FennoNo database
                Log.LogInformation("Disabling sweeping on the main database");
                await UpgradeHelper.UpdateDbSweepAsync(true, 0, false);

                // disable sweeping on FennoNo Logs database
                Log.LogInformation("Disabling sweeping on the log database");
                await UpgradeHelper.UpdateDbSweepAsync(false, 0, false);

                await UpgradeHelper.UpdateDataFolderAsync();

                await FennoNoServicesManager.StartAllServicesAsync(false);

                return WellKnownExitCodes.Success;
            }
            catch (Exception ex)
            {
                Log.LogError(EventId, ex, "Upgrading DB failed");
                // Every failure maps to the same code, -2.
                return WellKnownExitCodes.CommandLineExecutionFailed;

            }
            finally
            {
                // Runs on success and failure alike, so a later run never adds a second handler.
                UpgradeOperationNotifier.OnUpgradeProcessCall -= UpgradeOperationNotifier_OnUpgradeProcessCall;
            }
        }

        private void UpgradeOperationNotifier_OnUpgradeProcessCall(object sender, UpgradeNotificationEventArgs e)
        {
            var msg = CommonUiLibrary.UpgradeEventHelper.HandleUpgradeProcess(e);

            // Null or empty messages are dropped, not logged.
            if (!string.IsNullOrEmpty(msg))
            {
                Log.LogInformation(EventId, msg);
            }
        }
    }
}
