/*
 * Runs a database backup when a DatabaseBackupMessage arrives, and asks for a password only for
 * data backups. HandleAsync picks the password and path, then BackupAsync subscribes to the static
 * OperationNotifier.OnProcessCall event, marks the progress service busy and awaits
 * BackupRestore.BackupAsync. While the backup runs, OperationNotifierOnProcessCall turns each
 * backup notification into a busy message or a warning dialog. The subscription is removed in
 * finally, so the handler listens only for the length of one backup call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Caliburn.Micro;
using CommonUiLibrary.Tools;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Backup;
using FennoNo.EasyConfigLogic.Tools;
using log4net;
using BackupProperties = CommonUiLibrary.Properties;

namespace CommonUiLibrary.Database.Views.DatabaseBackupRestore;

public class DatabaseBackupAction : IHandle<DatabaseBackupMessage>
{
  private readonly IProgressService _progressService;
  private readonly IDialogService _dialogService;
  private readonly ILog _log;

  public DatabaseBackupAction(IProgressService progressService, IDialogService dialogService)
  {
    _progressService = progressService;
    _dialogService = dialogService;
    _log = LogManager.GetLogger(typeof(DatabaseBackupAction));
  }

  public async Task HandleAsync(DatabaseBackupMessage message, CancellationToken cancellationToken)
  {
    if (message.Action == BackupAction.BackupData)
    {
      var backupPassword = await _dialogService.GetPasswordAsync(BackupProperties.Resources.Backup, BackupProperties.Resources.AskPasswordForProtectBackup, BackupProperties.Resources.BackupEmptyPasswordStatusText, BackupProperties.Resources.ConfirmThePassword);
      // A null result from the password dialog ends the request with no backup and no busy state.
      if (backupPassword == null)
      {
        return;
      }
      await BackupAsync(message.Action, backupPassword, message.MsSqlBackupDatabasePath);
    }
    else
    {
      // Every action other than BackupData runs with an empty password and the default empty MS
      // SQL path.
      await BackupAsync(message.Action, string.Empty);
    }
  }

  private async Task BackupAsync(BackupAction action, string password, string mssqlDbBackupPath = "")
  {
    // Subscribing before IsBusy is set lets the first progress steps reach the busy message.
    OperationNotifier.OnProcessCall += OperationNotifierOnProcessCall;
    _progressService.BusyHeader = BackupProperties.Resources.Backup;
    _progressService.IsBusy = true;
    try
    {
      // The first argument is true only for BackupLog, so BackupData produces a data backup.
      await BackupRestore.BackupAsync(action == BackupAction.BackupLog, password, true, mssqlDbBackupPath);
    }
    catch (Exception e)
    {
      // A failure leaves HasErrors set and the error text shown, while IsBusy is still cleared in
      // finally.
      _progressService.HasErrors = true;
      _progressService.BusyMessage = BackupProperties.Resources.BackupError;
      _log.Error("An error occurred while running database backup!", e);
    }
    finally
    {
      OperationNotifier.OnProcessCall -= OperationNotifierOnProcessCall;
      _progressService.IsBusy = false;
    }
  }

  private void OperationNotifierOnProcessCall(object sender, OperationNotificationEventArgs operationNotificationEventArgs)
  {
    // Notifications from other operations share this static event and are ignored here.
    if (operationNotificationEventArgs is not BackupProcessNotificationEventArgs backupProcessNotification)
    {
      return;
    }

    // Falls back to the step's enum name when no resource message exists; step text "X" with
    // Arguments ["a","b"] becomes "X - a, b".
    var textToDisplay = ResourcesMessages.GetMessage(backupProcessNotification.Step) ?? backupProcessNotification.Step.ToString();

    if (backupProcessNotification.Arguments is { Length: > 0 })
    {
      textToDisplay += " - " + string.Join(", ", backupProcessNotification.Arguments);
    }

    if (backupProcessNotification.Type == NotificationType.Info)
    {
      _progressService.BusyMessage = textToDisplay;
      return;
    }

    if (backupProcessNotification.Type == NotificationType.Error)
    {
      // Dispatcher.Invoke runs the warning on the UI thread and blocks the notifying thread until
      // the dialog returns.
      Application.Current.Dispatcher.Invoke(() =>
      {
        _dialogService.ShowWarning(textToDisplay, BackupProperties.Resources.DbBackup);
      });
      
    }
  }
}
