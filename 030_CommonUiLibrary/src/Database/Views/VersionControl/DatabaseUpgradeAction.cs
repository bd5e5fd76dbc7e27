/*
 * Performs a database upgrade for a version-control screen while reporting progress through the
 * shared progress service. Handle subscribes to the static upgrade notifier, marks the service
 * busy with a main- or log-database header, runs UpgradeHelper.UpgradeAsync on a worker thread and
 * wraps the returned version. The private handler turns progress notifications into busy messages.
 * Failures are logged, flagged on the service and returned as a result with a null version.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CommonUiLibrary.Properties;
using CommonUiLibrary.Tools;
using log4net;
using FennoNo.CSharp.Library.DbDriver.Events;
using FennoNo.EasyConfigLogic.Database;

namespace CommonUiLibrary.Database.Views.VersionControl
{
    public class DatabaseUpgradeAction : IHandleWithTask<DatabaseUpgradeMessage, DatabaseUpgradeResult>
    {
        #region Fields

        private readonly IProgressService _progressService;
        private readonly ILog _log;

        #endregion

        #region Constructors

        public DatabaseUpgradeAction(IProgressService progressService)
        {
            _progressService = progressService;
            _log = LogManager.GetLogger(typeof(DatabaseUpgradeAction));
        }

        #endregion

        #region Public methods

        public override async Task<DatabaseUpgradeResult> Handle(DatabaseUpgradeMessage message,
            CancellationToken ct)
        {
            // Subscribed per call and removed in finally, so repeated upgrades never stack
            // handlers on the static event.
            UpgradeOperationNotifier.OnUpgradeProcessCall += UpgradeOperationNotifierOnUpgradeProcessCall;

            _progressService.BusyHeader = message.IsMainDatabase ? Resources.MainDatabase : Resources.LogDatabase;
            _progressService.IsBusy = true;
            try
            {
                // Task.Run keeps the upgrade work off the calling UI thread.
                var databaseVersion = await Task.Run(() => UpgradeHelper.UpgradeAsync(message.IsMainDatabase, true, true));
                return new DatabaseUpgradeResult(databaseVersion);
            }
            catch (Exception e)
            {
                _progressService.HasErrors = true;
                _progressService.BusyMessage = Resources.DatabaseUpgradeError;

                _log.Error("An error occurred while upgrading the database!", e);

                // A null version is the failure signal; VersionControlViewModel.UpgradeDatabase
                // re-reads the version when it receives one.
                return new DatabaseUpgradeResult(null);
            }
            finally
            {
                UpgradeOperationNotifier.OnUpgradeProcessCall -= UpgradeOperationNotifierOnUpgradeProcessCall;
                _progressService.IsBusy = false;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// An empty result leaves the previous busy message showing.
        /// </summary>
        private void UpgradeOperationNotifierOnUpgradeProcessCall(object sender, UpgradeNotificationEventArgs e)
        {
            var result = UpgradeEventHelper.HandleUpgradeProcess(e);
            if (string.IsNullOrEmpty(result))
            {
                return;
            }

            _progressService.BusyMessage = result;
        }

        #endregion
    }
}
