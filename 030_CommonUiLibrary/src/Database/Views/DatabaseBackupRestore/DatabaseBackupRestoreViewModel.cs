/*
 * Drives the backup and restore screen: it shows the backup folder, keeps the MS SQL backup
 * options in user settings, and forwards backup and restore requests to injected handlers. The
 * backup folder path is refreshed from BackupRestore on each LocationChangedMessage. Those
 * messages arrive only while the screen is active, because the subscription is made on activation
 * and removed on deactivation. Restore and RestoreSettings both let the user pick a file starting
 * in the backup folder, and they differ only in the arguments given to DatabaseRestoreMessage.
 */
using System;
using System.Threading.Tasks;
using BackupRestoreViewModelProperties = CommonUiLibrary.Properties;
using System.Threading;
using Caliburn.Micro;
using CommonUiLibrary.Messages;
using CommonUiLibrary.Tools;
using log4net;
using FennoNo.EasyConfigLogic.Backup;

namespace CommonUiLibrary.Database.Views.DatabaseBackupRestore;

[View(typeof(DatabaseBackupRestoreView))]
public class DatabaseBackupRestoreViewModel : Screen, IHandle<LocationChangedMessage>
{
  private readonly IDialogService _dialogService;
  private readonly IEventAggregator _eventAggregator;
  private readonly IHandle<DatabaseBackupMessage> _databaseBackupAction;
  private readonly IHandleWithTask<DatabaseRestoreMessage, DatabaseRestoreResult> _databaseRestoreAction;
  private readonly ILog _log;
  private string _backupFolderPath;
  private bool _isBackupRestoreEnabled;
  private string _MsSQLDatabasePath;
  private bool _BackupMssqlDb;

  public DatabaseBackupRestoreViewModel(IDialogService dialogService, IEventAggregator eventAggregator, IHandle<DatabaseBackupMessage> databaseBackupAction, IHandleWithTask<DatabaseRestoreMessage, DatabaseRestoreResult> databaseRestoreAction)
  {
    _dialogService = dialogService;
    _eventAggregator = eventAggregator;
    _databaseBackupAction = databaseBackupAction;
    _databaseRestoreAction = databaseRestoreAction;
    _log = LogManager.GetLogger(typeof(DatabaseBackupRestoreViewModel));
    // The last saved checkbox state and path are loaded here, so the screen opens with them;
    // Backup writes them back.
    BackupMssqlDb = BackupRestoreViewModelProperties.Settings.Default.MssqlBackupToFolder;
    MsSQLDatabasePath = BackupRestoreViewModelProperties.Settings.Default.MsSQLDbBackupPath;
    // Set through the property so bindings see true from the start.
    IsBackupRestoreEnabled = true;
  }

  public string BackupFolderPath
  {
    get => _backupFolderPath;
    set
    {
      if (value == _backupFolderPath) return;
      _backupFolderPath = value;
      NotifyOfPropertyChange(() => BackupFolderPath);
    }
  }

  public bool IsBackupRestoreEnabled
  {
    get => _isBackupRestoreEnabled;
    set
    {
      if (value == _isBackupRestoreEnabled) return;
      _isBackupRestoreEnabled = value;
      NotifyOfPropertyChange(() => IsBackupRestoreEnabled);
    }
  }

  public string MsSQLDatabasePath
  {
    get => _MsSQLDatabasePath;
    set => Set(ref _MsSQLDatabasePath, value);
  }
  public bool BackupMssqlDb
  {
    get => _BackupMssqlDb;
    set => Set(ref _BackupMssqlDb, value);
  }


  protected override async Task OnActivateAsync(CancellationToken cancellationToken)
  {
    // Subscribing on the published thread runs HandleAsync on whatever thread publishes the
    // location change.
    _eventAggregator.SubscribeOnPublishedThread(this);
  }

  protected override async Task OnDeactivateAsync(bool close, CancellationToken cancellationToken)
  {
    _eventAggregator.Unsubscribe(this);
  }

  public async Task HandleAsync(LocationChangedMessage message, CancellationToken cancellationToken)
  {
    try
    {
      // The folder is read again on every location change, so the path shown follows the current
      // location.
      BackupFolderPath = await BackupRestore.GetBackupFolderDestinationAsync();
    }
    catch (Exception e)
    {
      // Errors are only logged, and BackupFolderPath keeps its previous value.
      _log.Error($"Unexpected error: {e}");
    }
  }

  public void OpenFolder()
  {
    try
    {
      // Failures opening the folder, for example when BackupFolderPath is still null, are logged
      // and swallowed.
      _dialogService.OpenFolder(BackupFolderPath, BackupRestoreViewModelProperties.Resources.Backup);
    }
    catch (Exception e)
    {
      _log.Error("Open folder error!", e);
    }
  }

  public async void Backup()
  {
    // Settings are saved before the backup starts, so they persist even if the user cancels the
    // password dialog.
    BackupRestoreViewModelProperties.Settings.Default.MssqlBackupToFolder = BackupMssqlDb;
    BackupRestoreViewModelProperties.Settings.Default.MsSQLDbBackupPath = MsSQLDatabasePath;
    BackupRestoreViewModelProperties.Settings.Default.Save();
    // The MS SQL path is sent only when BackupMssqlDb is checked; otherwise an empty path goes
    // through.
    await _databaseBackupAction.HandleAsync(new DatabaseBackupMessage(BackupAction.BackupData, BackupMssqlDb? MsSQLDatabasePath:string.Empty), CancellationToken.None);
  }

  public async void Restore()
  {
    string backupFile = _dialogService.SelectFile(BackupFolderPath);

    // A null path means no file was chosen, and nothing is restored.
    if (backupFile == null)
    {
      return;
    }
      
    await _databaseRestoreAction.Handle(new DatabaseRestoreMessage(backupFile));
  }

  public async void RestoreSettings()
  {
    string backupFile = _dialogService.SelectFile(BackupFolderPath);

    if (backupFile == null)
    {
      return;
    }

    // Same flow as Restore, with three extra arguments to DatabaseRestoreMessage.
    await _databaseRestoreAction.Handle(new DatabaseRestoreMessage(backupFile, true, false, true));
  }
}
