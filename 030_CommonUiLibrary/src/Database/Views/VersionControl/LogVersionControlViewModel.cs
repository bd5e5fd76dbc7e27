/*
 * Version-control screen bound to the log database: it passes all dependencies unchanged to
 * VersionControlViewModel and overrides only IsMainDatabase.
 */
using Caliburn.Micro;
using CommonUiLibrary.Database.Views.DatabaseBackupRestore;
using CommonUiLibrary.Database.Views.DatabaseEncryptDecrypt;
using CommonUiLibrary.Tools;

namespace CommonUiLibrary.Database.Views.VersionControl
{
    [View(typeof(VersionControlView))]
    public class LogVersionControlViewModel : VersionControlViewModel
    {
        #region Constructors

        public LogVersionControlViewModel(DatabaseEncryptDecryptViewModel databaseEncryptDecryptViewModel,
            DatabaseBackupRestoreViewModel databaseBackupRestoreViewModel,
            IDialogService dialogService, IEventAggregator eventAggregator,
            IHandleWithTask<DatabaseUpgradeMessage, DatabaseUpgradeResult> databaseUpgradeAction)
            : base(databaseEncryptDecryptViewModel, databaseBackupRestoreViewModel, dialogService, eventAggregator,
                databaseUpgradeAction)
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// False selects the log database for version loading, upgrades and restore events, and
        /// leaves the collapse panel closed when the view loads.
        /// </summary>
        public override bool IsMainDatabase => false;

        #endregion
    }
}
