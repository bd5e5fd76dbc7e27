/*
 * Drives a screen that shows one database's version and upgrade state, with embedded encryption
 * and backup/restore child screens that share its lifecycle. Subclasses choose the database
 * through IsMainDatabase, which feeds version loading, upgrade requests, restore filtering and the
 * header. When the view loads, the version is fetched through UpgradeHelper and then the backup
 * folder path. The user can refresh, or upgrade through the injected handler, whose null result
 * triggers a reload. While active, the screen listens to the event aggregator and to
 * BackupRestore.RestoreFinished, reloading the version after a restore of its own database.
 */
using System;
using System.Threading.Tasks;
using Caliburn.Micro;
using CommonUiLibrary.Database.Views.DatabaseBackupRestore;
using CommonUiLibrary.Database.Views.DatabaseEncryptDecrypt;
using CommonUiLibrary.Properties;
using CommonUiLibrary.Tools;
using log4net;
using FennoNo.CSharp.Library.DbDriver.Exceptions;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Backup;
using FennoNo.EasyConfigLogic.Database;
using FennoNo.EasyConfigLogic.Models;

namespace CommonUiLibrary.Database.Views.VersionControl
{
    public abstract class VersionControlViewModel : Screen
    {
        #region Fields

        private readonly IDialogService _dialogService;
        private readonly IEventAggregator _eventAggregator;
        private readonly IHandleWithTask<DatabaseUpgradeMessage, DatabaseUpgradeResult> _databaseUpgradeAction;
        private readonly ILog _log;
        private DatabaseVersion _databaseVersion;
        private bool _isLoading;
        private bool _canUpgradeDatabase;
        private bool _isCollapsePanelOpened;

        #endregion

        #region Constructors

        protected VersionControlViewModel(DatabaseEncryptDecryptViewModel databaseEncryptDecryptViewModel,
            DatabaseBackupRestoreViewModel databaseBackupRestoreViewModel, IDialogService dialogService,
            IEventAggregator eventAggregator,
            IHandleWithTask<DatabaseUpgradeMessage, DatabaseUpgradeResult> databaseUpgradeAction)
        {
            DatabaseEncryptDecryptViewModel = databaseEncryptDecryptViewModel;
            // ConductWith ties the child screen's activation, deactivation and closing to this
            // screen.
            DatabaseEncryptDecryptViewModel.ConductWith(this);

            DatabaseBackupRestoreViewModel = databaseBackupRestoreViewModel;
            DatabaseBackupRestoreViewModel.ConductWith(this);

            _dialogService = dialogService;
            _eventAggregator = eventAggregator;
            _databaseUpgradeAction = databaseUpgradeAction;
            _log = LogManager.GetLogger(typeof(VersionControlViewModel));
        }

        #endregion

        #region Public properties

        public DatabaseEncryptDecryptViewModel DatabaseEncryptDecryptViewModel { get; }

        public DatabaseBackupRestoreViewModel DatabaseBackupRestoreViewModel { get; }

        public DatabaseVersion DatabaseVersion
        {
            get => _databaseVersion;
            set
            {
                if (Equals(value, _databaseVersion))
                {
                    return;
                }

                _databaseVersion = value;
                NotifyOfPropertyChange(() => DatabaseVersion);

                // DatabaseUpgradeState is computed from this value, so it is re-announced on every
                // change.
                NotifyOfPropertyChange(() => DatabaseUpgradeState);
            }
        }

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                if (value == _isLoading)
                {
                    return;
                }

                _isLoading = value;
                NotifyOfPropertyChange(() => IsLoading);
            }
        }

        public bool CanUpgradeDatabase
        {
            get => _canUpgradeDatabase;
            set
            {
                if (value == _canUpgradeDatabase)
                {
                    return;
                }

                _canUpgradeDatabase = value;
                NotifyOfPropertyChange(() => CanUpgradeDatabase);
            }
        }

        public bool IsCollapsePanelOpened
        {
            get => _isCollapsePanelOpened;
            set
            {
                if (value == _isCollapsePanelOpened)
                {
                    return;
                }

                _isCollapsePanelOpened = value;
                NotifyOfPropertyChange(() => IsCollapsePanelOpened);
            }
        }

        public abstract bool IsMainDatabase { get; }

        /// <summary>
        /// A failed upgrade outranks a pending one, and a null version, as before the first load,
        /// reports HasNoUpgrade; e.g. HasFailedUpgrade and HasUpgrade both true gives
        /// HasFailedUpgrade.
        /// </summary>
        public DatabaseUpgradeState DatabaseUpgradeState
        {
            get
            {
                if (DatabaseVersion != null)
                {
                    if (DatabaseVersion.HasFailedUpgrade)
                    {
                        return DatabaseUpgradeState.HasFailedUpgrade;
                    }

                    if (DatabaseVersion.HasUpgrade)
                    {
                        return DatabaseUpgradeState.HasUpgrade;
                    }
                }

                return DatabaseUpgradeState.HasNoUpgrade;
            }
        }

        public string HeaderTitle => IsMainDatabase ? Resources.MainDatabase : Resources.LogDatabase;

        #endregion

        #region Private methods

        /// <summary>
        /// Subscriptions made here are undone in OnDeactivateAsync, so a deactivated screen neither
        /// handles published messages nor reloads after a restore.
        /// </summary>
        protected override async Task OnActivateAsync(System.Threading.CancellationToken cancellationToken)
        {
            _eventAggregator.SubscribeOnPublishedThread(this);
            BackupRestore.RestoreFinished += BackupRestoreRestoreFinished;
        }

        protected override async Task OnDeactivateAsync(bool close, System.Threading.CancellationToken cancellationToken)
        {
            _eventAggregator.Unsubscribe(this);
            BackupRestore.RestoreFinished -= BackupRestoreRestoreFinished;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Skips views that ViewModelTools.ArePaired does not match. The main-database panel starts
        /// expanded and the log one collapsed; the version loads fully before the backup folder
        /// path is fetched.
        /// </summary>
        protected override async void OnViewLoaded(object view)
        {
            if (!ViewModelTools.ArePaired(this, view))
            {
                return;
            }

            IsCollapsePanelOpened = IsMainDatabase;

            await LoadDatabaseVersionAsync();

            await LoadBackupFolderPathAsync();
        }

        /// <summary>
        /// Errors are handled inside LoadDatabaseVersionAsync, which also skips the call while a
        /// restore runs.
        /// </summary>
        public async void RefreshDatabase()
        {
            await LoadDatabaseVersionAsync();
        }

        /// <summary>
        /// The handler reports failure with a null version, in which case the current version is
        /// re-read so the screen does not keep a stale state.
        /// </summary>
        public async void UpgradeDatabase()
        {
            var result = await _databaseUpgradeAction.Handle(new DatabaseUpgradeMessage(IsMainDatabase), default);
            if (result.DatabaseVersion != null)
            {
                DatabaseVersion = result.DatabaseVersion;
                // An upgrade is offered only when one is pending and none has failed: HasUpgrade
                // true with HasFailedUpgrade false enables it, and a failed upgrade disables it
                // regardless.
                CanUpgradeDatabase = !DatabaseVersion.HasFailedUpgrade && DatabaseVersion.HasUpgrade;
            }
            else
            {
                await LoadDatabaseVersionAsync();
            }
        }

        /// <summary>
        /// Failures opening the log file are only logged; no dialog is shown.
        /// </summary>
        public void OpenFile_Click()
        {
            try
            {
                _dialogService.OpenLogFile();
            }
            catch (Exception e)
            {
                _log.Error("An error occurred while showing log file!", e);
            }
        }

        public async Task LoadDatabaseVersionAsync()
        {
            //if restore is running get version will always end with error
            //this event will be handled after the restore is finished
            if (BackupRestore.IsRestoreRunning)
            {
                return;
            }

            IsLoading = true;
            try
            {
                DatabaseVersion = await UpgradeHelper.GetVersionAsync(IsMainDatabase, false);
                CanUpgradeDatabase = !DatabaseVersion.HasFailedUpgrade && DatabaseVersion.HasUpgrade;
            }
            catch (FennonoDatabaseException me) when (me.ErrorReason == FennonoDatabaseException.ErrorType.AccessDenied ||
                                                 me.ErrorReason == FennonoDatabaseException.ErrorType.LoginFailed)
            {
                // Reached only for access-denied or failed-login errors: the user gets a
                // permissions message naming the application through Constants.OemAppShortNameInfo
                // instead of the generic log-file hint.
                _log.Error("An error occurred while loading database version!", me);

                _dialogService.ShowError(
                    string.Format(Resources.AccessToMssqlDenied, Constants.OemAppShortNameInfo),
                    Resources.DatabaseVersionLoadingError, false, false);
            }
            catch (Exception e)
            {
                // Any other failure shows the generic loading error that points to the log file;
                // DatabaseVersion keeps its previous value when GetVersionAsync itself throws.
                _log.Error("An error occurred while loading database version!", e);

                _dialogService.ShowError(
                    Resources.DatabaseVersionLoadingError + Environment.NewLine + Resources.DetailsInTheLogFile,
                    Resources.LoadingDatabase, false, true);
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Fetches the backup folder only when Constants.IsDatabaseConfigured is true; otherwise
        /// the child's BackupFolderPath is left as is. Errors are logged and shown with the
        /// restoring-database caption.
        /// </summary>
        private async Task LoadBackupFolderPathAsync()
        {
            IsLoading = true;

            try
            {
                if (Constants.IsDatabaseConfigured)
                {
                    DatabaseBackupRestoreViewModel.BackupFolderPath = await BackupRestore.GetBackupFolderDestinationAsync();
                }
            }
            catch (Exception e)
            {
                _log.Error("An error occurred while getting destination of backup folder!", e);

                _dialogService.ShowError(
                    Resources.DatabaseBackupFolderError + Environment.NewLine + Resources.DetailsInTheLogFile,
                    Resources.RestoringDatabase, false, true);
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Ignores restores of the other database. After reloading, the panel is opened when the
        /// version needs user interaction, but an already opened panel is never closed here.
        /// </summary>
        private async void BackupRestoreRestoreFinished(object sender, bool isMainDatabase)
        {
            if (isMainDatabase != IsMainDatabase)
            {
                return;
            }

            await LoadDatabaseVersionAsync();

            if (DatabaseVersion != null && DatabaseVersion.NeedsUserInteraction && !IsCollapsePanelOpened)
            {
                IsCollapsePanelOpened = true;
            }
        }

        #endregion
    }
}
