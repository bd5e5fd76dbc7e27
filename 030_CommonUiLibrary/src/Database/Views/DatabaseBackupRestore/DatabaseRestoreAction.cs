/*
 * Handles a restore request for a backup file. It first checks that the file exists and, if the
 * backup is protected, obtains a valid password. Then, with progress shown, it prepares the backup
 * in a temp folder, checks its metadata, asks whether to migrate an OEM database when needed,
 * restores, and writes the refreshed port to the URL files. While the restore runs, two static
 * notifier events are turned into progress messages or error dialogs. Failures are reported
 * through dialogs, the progress service and the log, and returned as DatabaseRestoreResult values.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommonUiLibrary.Tools;
using FennoNo.BaseControllers.FileSystem;
using FennoNo.CSharp.Library.DbDriver.Events;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Backup;
using FennoNo.EasyConfigLogic.Log;
using FennoNo.EasyConfigLogic.Tools;
using Microsoft.Extensions.Logging;
using FennoNo.EasyConfigLogic.PortsManagement;
using Sellerex;

namespace CommonUiLibrary.Database.Views.DatabaseBackupRestore
{
    public class DatabaseRestoreAction : IHandleWithTask<DatabaseRestoreMessage, DatabaseRestoreResult>
    {
        private readonly IProgressService _progressService;
        private readonly IDialogService _dialogService;
        private readonly ILogger _log;
        private readonly ILoggerFactory _loggerFactory;
        /// <summary>
        /// The lock is an instance field, so it serialises restores only through this same handler
        /// object.
        /// </summary>
        private readonly AsyncLock _lock = new AsyncLock();

        public DatabaseRestoreAction(IProgressService progressService, IDialogService dialogService, ILogger<DatabaseRestoreAction> log, ILoggerFactory loggerFactory)
        {
            _progressService = progressService;
            _dialogService = dialogService;
            _log = log;
            _loggerFactory = loggerFactory;
        }
        
        public override async Task<DatabaseRestoreResult> Handle(DatabaseRestoreMessage message, CancellationToken cancellationToken)
        {
            // This return happens before the notifier subscriptions, so nothing needs
            // unsubscribing.
            var conditionsResult = await CheckConditionsAsync(message);
            if (conditionsResult.HasErrors)
            {
                return conditionsResult.Result;
            }

            // Subscribed just before the try, so the finally block removes them even when the
            // restore throws.
            OperationNotifier.OnProcessCall += OperationNotifierOnProcessCall;
            UpgradeOperationNotifier.OnUpgradeProcessCall += UpgradeOperationNotifierOnUpgradeProcessCall;

            _progressService.BusyHeader = Properties.Resources.DbRestore;
            _progressService.IsBusy = true;
            try
            {
                using (await _lock.LockAsync())
                {
                    // The password is an empty string for an unprotected backup.
                    var backupFilesTempFolder = await BackupRestore.PrepareForRestoreAysnc(_loggerFactory,message.FileName, conditionsResult.Password);
                    var checkBackupMetadataFile = await BackupRestore.CheckBackupMetadataFileAsync(Constants.FennonoDatabaseConnection, backupFilesTempFolder);
                    // Only FileOk and OemDbBackup go on; any other status cleans up the temp
                    // folder and gives NotRestored.
                    if (checkBackupMetadataFile.CheckStatus != BackupRestore.MetadaDataCheckStatus.FileOk 
                        && checkBackupMetadataFile.CheckStatus != BackupRestore.MetadaDataCheckStatus.OemDbBackup)
                    {
                        BackupRestore.CleanUpTempFolder(backupFilesTempFolder);
                        return DatabaseRestoreResult.NotRestored;
                    }

                    var migrateOemDb = false;
                    if (checkBackupMetadataFile.CheckStatus == BackupRestore.MetadaDataCheckStatus.OemDbBackup)
                    {
                        // An OemId of -1 is passed to OemIdToString as 1, and any other id is
                        // passed unchanged. A true answer from the dialog turns on migration.
                        if (DialogTools.ShowConfimMessageWithLink(
                            string.Format(
                                Properties.Resources.MigratinOemDbMessage,
                                checkBackupMetadataFile.Data.OemId == -1 ? Constants.OemIdToString(1) : Constants.OemIdToString(checkBackupMetadataFile.Data.OemId)),
                            Properties.Resources.DbRestore, Properties.Resources.SeeOnlineDoc, $"https://docs-redirect.example/?id=fennonoServer.oemMigration&version={Constants.FennoNoVersionInfo.ProductMajorPart}.{Constants.FennoNoVersionInfo.ProductMinorPart}&l=en"))
                        {
                            migrateOemDb = true;
                        }
                        else
                        {
                            // This is raised while the handler is still subscribed, so it reaches
                            // OperationNotifierOnProcessCall as an Info step and becomes the busy
                            // message before the early return.
                            OperationNotifier.Invoke(null, new RestoreProcessNotificationEventArgs(NotificationType.Info, BackupRestore.RestoreStep.RestoreUserRejectedOemDbMigration));
                            BackupRestore.CleanUpTempFolder(backupFilesTempFolder);
                            return DatabaseRestoreResult.NotRestored;
                        }
                    }

                    await BackupRestore.RestoreAsync(_loggerFactory, backupFilesTempFolder, message.UpgradeDatabase, message.StartAllServices, message.RestoreOnlySettings, migrateOemDb, checkBackupMetadataFile);

                    var (connectionPort, connectionSslPort) = await Constants.RefreshPortsAsync();
                    // The SSL port is written to the URL files when Constants.IsMaster is set;
                    // otherwise the plain port is written.
                    UrlFileUpdater.UpdatePortInFennoNoUrlFiles(Constants.IsMaster ? connectionSslPort : connectionPort);
                }

                return DatabaseRestoreResult.Restored;
            }
            catch (Exception ex)
            {
                // Errors here leave the error text in the progress service instead of opening a
                // dialog, and IsBusy is still reset in finally.
                _progressService.HasErrors = true;
                _progressService.BusyMessage = Properties.Resources.DatabaseRestoreError;
                _log.LogError(LoggerEvents.DbRestore, ex, "An error occurred while restoring the database!");
                return DatabaseRestoreResult.NotRestored;
            }
            finally
            {
                OperationNotifier.OnProcessCall -= OperationNotifierOnProcessCall;
                UpgradeOperationNotifier.OnUpgradeProcessCall -= UpgradeOperationNotifierOnUpgradeProcessCall;
                _progressService.IsBusy = false;
            }
        }

        /// <summary>
        /// Returns either a password (empty for an unprotected backup) or a ready result. A missing
        /// file gives FileNotExist. A cancelled or rejected password gives NotRestored, and so does
        /// any exception, which is also logged and shown with a pointer to the log file.
        /// </summary>
        private async Task<CheckConditionsResult> CheckConditionsAsync(DatabaseRestoreMessage message)
        {
            try
            {
                if (!CheckFileExists(message.FileName))
                {
                    return new CheckConditionsResult(DatabaseRestoreResult.FileNotExist);
                }

                var password = await CheckPasswordAsync(message);
                if (password == null)
                {
                    return new CheckConditionsResult(DatabaseRestoreResult.NotRestored);
                }

                return new CheckConditionsResult(password);
            }
            catch (Exception e)
            {
                _log.LogError(LoggerEvents.DbRestore, e, "An error occurred while restoring the database!");
                _dialogService.ShowError(Properties.Resources.DatabaseRestoreError + Environment.NewLine + Properties.Resources.DetailsInTheLogFile, Properties.Resources.RestoringDatabase, false, true);
                return new CheckConditionsResult(DatabaseRestoreResult.NotRestored);
            }
        }

        /// <summary>
        /// Shows the missing-file dialog itself, so callers only need the returned flag.
        /// </summary>
        private bool CheckFileExists(string fileName)
        {
            if (!File.Exists(fileName))
            {
                _dialogService.ShowError(Properties.Resources.FileDoesntExist, Properties.Resources.RestoringDatabase, false, false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Holds either outcome of the pre-checks. The password constructor leaves HasErrors false
        /// and Result at its default. The result constructor sets HasErrors and leaves Password
        /// null.
        /// </summary>
        private class CheckConditionsResult
        {
            public CheckConditionsResult(string password)
            {
                Password = password;
            }

            public CheckConditionsResult(DatabaseRestoreResult result)
            {
                HasErrors = true;
                Result = result;
            }

            public string Password { get; }

            public bool HasErrors { get; }

            public DatabaseRestoreResult Result { get; }

        }

        /// <summary>
        /// Returns string.Empty for an unprotected backup, a valid password, or null. A password
        /// from the message is checked once with no prompt, so a wrong one gives null. An empty one
        /// counts as absent and leads to prompting.
        /// </summary>
        private async Task<string> CheckPasswordAsync(DatabaseRestoreMessage message)
        {
            if (BackupRestore.IsBackupProtected(message.FileName))
            {
                if (!string.IsNullOrEmpty(message.ZipPassword))
                {
                    return ValidatePassword(message.FileName, message.ZipPassword) ? message.ZipPassword : null;
                }

                string password = null;
                // Prompts until a password passes validation. Each wrong attempt shows an error
                // dialog, and cancelling the prompt (null) stops with null.
                do
                {
                    password = await _dialogService.GetPasswordAsync(Properties.Resources.RestoringDatabase, Properties.Resources.AskPasswordForRestoreBackup);
                    if (password == null)
                    {
                        return null;
                    }
                }
                while (!ValidatePassword(message.FileName, password));

                return password;
            }

            return string.Empty;
        }

        /// <summary>
        /// True when BackupRestore.IsBackupProtectedByPassword accepts the pair. Otherwise the
        /// failure is logged with the file name and a wrong-password dialog is shown.
        /// </summary>
        private bool ValidatePassword(string fileName, string zipPassword)
        {
            if (BackupRestore.IsBackupProtectedByPassword(fileName, zipPassword))
            {
                return true;
            }

            _log.LogError(LoggerEvents.DbRestore,"Restoring the zip file {fileName}! password it is incorrect.", fileName);
            _dialogService.ShowError(Properties.Resources.ZipFileWrongPassword, Properties.Resources.RestoringDatabase, false, false);

            return false;
        }
        
        private void OperationNotifierOnProcessCall(object sender, OperationNotificationEventArgs args)
        {
            // Other notification kinds are ignored by this handler.
            if (args is not RestoreProcessNotificationEventArgs backupArgs)
            {
                return;
            }

            // Uses the step's resource text and falls back to the enum name when there is none.
            string message = ResourcesMessages.GetMessage(backupArgs.Step) ?? backupArgs.Step.ToString();

            // Arguments are added after a dash, e.g. text M with arguments a and b becomes "M - a,
            // b". Info goes to the busy message, Error goes to a dialog, and any other type is
            // dropped.
            if (backupArgs.Type == NotificationType.Info)
            {
                if (backupArgs.Arguments?.Length > 0)
                {
                    message += " - " + string.Join(", ", backupArgs.Arguments);
                }
                
                _progressService.BusyMessage = message;
            }
            else if (backupArgs.Type == NotificationType.Error)
            {
                if (backupArgs.Arguments?.Length > 0)
                {
                    message += " - " + string.Join(", ", backupArgs.Arguments);
                }

                _dialogService.ShowError(message, Properties.Resources.RestoringDatabase, true, false);
            }
        }

        private void UpgradeOperationNotifierOnUpgradeProcessCall(object sender, UpgradeNotificationEventArgs e)
        {
            // Null or empty helper output leaves the current busy message unchanged.
            var message = UpgradeEventHelper.HandleUpgradeProcess(e);
            if(string.IsNullOrEmpty(message))
            {
                return;
            }
            _progressService.BusyMessage = message;
        }
    }
}
