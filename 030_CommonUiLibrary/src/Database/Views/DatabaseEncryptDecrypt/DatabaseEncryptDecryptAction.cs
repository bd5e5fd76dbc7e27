/*
 * Runs a confirmed encrypt or decrypt request against the main database, the log database or the
 * job files, and reports its progress through a shared progress service and dialog service. Handle
 * picks a branch from the message's action and target. Database branches start the work through
 * EncryptDecryptHelper and then poll its progress once a second until it reaches 100. Job branches
 * stop the other services, rewrite each job file in place with AES, and restart the services. UI
 * notifications arrive only between RegisterProgress and UnregisterProgress, which subscribe and
 * unsubscribe a handler on the static OperationNotifier event, and any failure ends in
 * CleanupAfterErrorAsync.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using log4net;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Database;
using FennoNo.EasyConfigLogic.Extensions;
using FennoNo.EasyConfigLogic.Services;
using FennoNo.EasyConfigLogic.Tools;

namespace CommonUiLibrary.Database.Views.DatabaseEncryptDecrypt
{
    /// <summary>
    /// Handler for processing encrypt / decrypt commands.
    /// </summary>
    public class DatabaseEncryptDecryptAction : Tools.IHandleWithTask<DatabaseEncryptDecryptMessage, bool>
    {
        /// <summary>
        /// Suffix appended to the full path of a job file while it is being rewritten, so "a.pdf"
        /// is first written as "a.pdf.encrypted" and then moved back over "a.pdf".
        /// </summary>
        private const string EncryptedExtension = ".encrypted";
        private const string DecryptedExtension = ".decrypted";

        /// <summary>
        /// Shared log text for every failure caught in this handler, so the log entries for all
        /// targets read the same.
        /// </summary>
        private const string EncryptDecryptErrorMessage = "An error occurred while running encrypt / decrypt!";

        private readonly Tools.IProgressService _progressService;
        private readonly Tools.IDialogService _dialogService;
        private readonly ILog _log;

        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseEncryptDecryptAction"/> class.
        /// </summary>
        /// <param name="progressService"></param>
        /// <param name="dialogService"></param>
        public DatabaseEncryptDecryptAction(Tools.IProgressService progressService, Tools.IDialogService dialogService)
        {
            _progressService = progressService;
            _dialogService = dialogService;
            _log = LogManager.GetLogger(typeof(DatabaseEncryptDecryptAction));
        }

        /// <inheritdoc />
        public override async Task<bool> Handle(DatabaseEncryptDecryptMessage message, CancellationToken ct = default)
        {
            // The confirmation text is the same for both actions; only the dialog title below
            // depends on the action.
            string firmText = Properties.Resources.EncryptionConfirmDialog + Environment.NewLine + Environment.NewLine +
                              Properties.Resources.DoYouWantToContinue;

            string title = (message.Action == EncryptDecryptAction.Encrypt) ? Properties.Resources.EncryptionProcess : Properties.Resources.DecryptionProcess;

            // Declining the dialog returns false before any progress is registered or any service
            // is stopped.
            if (_dialogService.Confirm(firmText, title) == false)
            {
                return false;
            }

            try
            {
                // Encryption has no All target, so an Encrypt message with target All matches no
                // case and returns true without doing anything.
                if (message.Action == EncryptDecryptAction.Encrypt)
                {
                    switch (message.Target)
                    {
                        case EncryptDecryptTarget.MainDatabase:
                            RegisterProgress(message);
                            // The boolean picks the log database (true) or the main database
                            // (false). Polling runs only when the helper reports that the process
                            // started, but UnregisterProgress runs either way.
                            if (await EncryptDecryptHelper.EncryptAsync(message.SelectedCertificate.Certificate, false))
                            {
                                await PeriodicalProgressCheckingAsync(TimeSpan.FromSeconds(1), message.Target,
                                    message.Action);
                            }
                            UnregisterProgress(message);
                            break;
                        case EncryptDecryptTarget.LogDatabase:
                            RegisterProgress(message);
                            if (await EncryptDecryptHelper.EncryptAsync(message.SelectedCertificate.Certificate, true))
                            {
                                await PeriodicalProgressCheckingAsync(TimeSpan.FromSeconds(1), message.Target,
                                    message.Action);
                            }
                            UnregisterProgress(message);
                            break;
                        case EncryptDecryptTarget.Jobs:
                            RegisterProgress(message);
                            await EncryptJobsAsync(message);
                            UnregisterProgress(message);
                            break;
                    }
                }
                else
                {
                    switch (message.Target)
                    {
                        // All is handled by DecryptAllAsync, which registers progress itself, and
                        // only for the parts it finds encrypted.
                        case EncryptDecryptTarget.All:
                            await DecryptAllAsync(message);
                            break;
                        case EncryptDecryptTarget.MainDatabase:
                            RegisterProgress(message);
                            if (await EncryptDecryptHelper.DecryptAsync(false))
                            {
                                await PeriodicalProgressCheckingAsync(TimeSpan.FromSeconds(1), message.Target,
                                    message.Action);
                            }
                            UnregisterProgress(message);
                            break;
                        case EncryptDecryptTarget.LogDatabase:
                            RegisterProgress(message);
                            if (await EncryptDecryptHelper.DecryptAsync(true))
                            {
                                await PeriodicalProgressCheckingAsync(TimeSpan.FromSeconds(1), message.Target,
                                    message.Action);
                            }
                            UnregisterProgress(message);
                            break;
                        case EncryptDecryptTarget.Jobs:
                            RegisterProgress(message);
                            await DecryptJobsAsync(message);
                            UnregisterProgress(message);
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged and cleaned up here. After that, only target All returns
                // false; every other target still falls through to return true.
                _log.Error(EncryptDecryptErrorMessage, e);
                await CleanupAfterErrorAsync(message);
                if (message.Target == EncryptDecryptTarget.All)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Turns notifications raised on OperationNotifier into UI updates. It is attached only
        /// between RegisterProgress and UnregisterProgress or CleanupAfterErrorAsync.
        /// </summary>
        private void OperationNotifier_OnProcessCall(object sender, OperationNotificationEventArgs operationNotificationEventArgs)
        {
            // Notifications of other event-argument types are ignored.
            if (!(operationNotificationEventArgs is EncryptionProcessNotificationEventArgs notification))
            {
                return;
            }

            // Falls back to the step's enum name when no resource text exists for that step.
            string textToDisplay = ResourcesMessages.GetMessage(notification.Step) ?? notification.Step.ToString();
            // Message notifications only replace the busy text. Information notifications are
            // shown as a warning dialog, and any other type is ignored.
            if (notification.Type == NotificationType.Message)
            {
                _progressService.BusyMessage = textToDisplay;
                return;
            }
            if (notification.Type == NotificationType.Information)
            {
                // The warning is shown through the current thread's dispatcher and waits for the
                // dialog call to return.
                System.Windows.Threading.Dispatcher.CurrentDispatcher.Invoke(() =>
                {
                    _dialogService.ShowWarning(textToDisplay, Properties.Resources.EncryptionProcess);
                });
            }
        }

        /// <summary>
        /// Performs periodical checking of progress during encryption / decryption process.
        /// </summary>
        /// <param name="interval">Interval between checks.</param>
        /// <param name="target"></param>
        /// <param name="action"></param>
        private async Task PeriodicalProgressCheckingAsync(TimeSpan interval, EncryptDecryptTarget target,
            EncryptDecryptAction action)
        {
            // Sets the starting text and 0 before the first poll, so the UI does not keep a value
            // from an earlier run.
            var step = action == EncryptDecryptAction.Encrypt
                ? EncryptDecryptHelper.StepProcess.EncryptingDatabase
                : EncryptDecryptHelper.StepProcess.DecryptingDatabase;

            _progressService.BusyMessage = ResourcesMessages.GetMessage(step) ?? step.ToString();
            _progressService.ProgressValue = 0;

            // Loops until GetProgressValueAsync reports 100 or more. It has no time limit or
            // cancellation, so it exits only through that value or an exception.
            while (true)
            {
                double progressValue = await GetProgressValueAsync(target, action);
                if (progressValue >= 100)
                {
                    _progressService.BusyMessage = GetProgressMessage(100, target, action);
                    // Clears the numeric progress while the helper ends the process and the
                    // finished text is shown.
                    _progressService.ProgressValue = null;

                    // EndProcessAsync is called here only after success; on failure,
                    // CleanupAfterErrorAsync calls it instead.
                    await EncryptDecryptHelper.EndProcessAsync();
                    var finishedStep = action == EncryptDecryptAction.Encrypt
                        ? EncryptDecryptHelper.StepProcess.EncryptingFinished
                        : EncryptDecryptHelper.StepProcess.DecryptingFinished;
                    _progressService.BusyMessage = ResourcesMessages.GetMessage(finishedStep) ?? finishedStep.ToString();

                    return;
                }

                _progressService.BusyMessage = GetProgressMessage(progressValue, target, action);
                // The helper reports percent but the progress service takes a fraction. For
                // example, 42.7 becomes 0.427 with the text "… - 42%".
                _progressService.ProgressValue = progressValue / 100.0;

                // Called on every poll before the one-second wait.
                await EncryptDecryptHelper.CheckDbConnectionAsync(false);
                await Task.Delay(interval);
            }
        }

        /// <summary>
        /// Returns progress in percent for the polled database. Only target LogDatabase selects the
        /// log database; any other target polls the main one.
        /// </summary>
        private async Task<double> GetProgressValueAsync(EncryptDecryptTarget target, EncryptDecryptAction action)
        {
            bool isLogDb = target == EncryptDecryptTarget.LogDatabase;
            double progressValue;
            if (action == EncryptDecryptAction.Encrypt)
            {
                progressValue = await EncryptDecryptHelper.GetProgressForEncryptionAsync(isLogDb);
            }
            else
            {
                progressValue = await EncryptDecryptHelper.GetProgressForDecryptionAsync(isLogDb);
            }

            // A negative value means the helper has no figure. If the process is still running, a
            // fixed 60 is shown; otherwise it is treated as done (100), which ends the polling
            // loop.
            if (progressValue < 0)
            {
                if (await EncryptDecryptHelper.IsProcessRunningAsync(isLogDb))
                {
                    progressValue = 60;
                }
                else
                {
                    progressValue = 100;
                }
            }

            return progressValue;
        }

        /// <summary>
        /// Builds the busy text as "&lt;jobs or database text&gt; - &lt;whole percent&gt;%". Jobs
        /// get their own wording, and every other target uses the database wording.
        /// </summary>
        private string GetProgressMessage(double progressValue, EncryptDecryptTarget target, EncryptDecryptAction action)
        {
            string textPart;
            if (target == EncryptDecryptTarget.Jobs)
            {
                textPart = action == EncryptDecryptAction.Encrypt
                    ? Properties.Resources.EncryptingJobs
                    : Properties.Resources.DecryptingJobs;
            }
            else
            {
                textPart = action == EncryptDecryptAction.Encrypt
                    ? Properties.Resources.EncryptingDatabase
                    : Properties.Resources.DecryptingDatabase;
            }

            // The cast truncates rather than rounds, so 99.9 shows as 99%.
            return $"{textPart} - {(int)progressValue}%";
        }

        /// <summary>
        /// Leaves the UI in an error state after any failure in Handle. Because it unsubscribes and
        /// hides the busy indicator, registered progress is not left behind even when a branch
        /// throws before its UnregisterProgress.
        /// </summary>
        private async Task CleanupAfterErrorAsync(DatabaseEncryptDecryptMessage message)
        {
            // The job branches never start a helper process, so only database targets and All need
            // EndProcessAsync.
            if (message.Target == EncryptDecryptTarget.MainDatabase ||
                message.Target == EncryptDecryptTarget.LogDatabase ||
                message.Target == EncryptDecryptTarget.All)
            {
                await EncryptDecryptHelper.EndProcessAsync();
            }

            _progressService.HasErrors = true;
            // Jobs get a jobs error text; every other target, including All, gets the database
            // error text for the action.
            string textPart = message.Target == EncryptDecryptTarget.Jobs
                ? (message.Action == EncryptDecryptAction.Encrypt
                    ? Properties.Resources.JobsEncryptionError
                    : Properties.Resources.JobsDecryptionError)
                : (message.Action == EncryptDecryptAction.Encrypt
                    ? Properties.Resources.DatabaseEncryptionError
                    : Properties.Resources.DatabaseDecryptionError);

            _progressService.BusyMessage = $"{textPart} {Properties.Resources.DetailsInTheLogFile}";
            OperationNotifier.OnProcessCall -= OperationNotifier_OnProcessCall;
            _progressService.IsBusy = false;
        }

        /// <summary>
        /// Decrypts, in order, the main database, the log database and the job files, skipping each
        /// part that is not encrypted. Progress is registered once, on the first part that needs
        /// work, and unregistered at the end only if it was registered.
        /// </summary>
        private async Task DecryptAllAsync(DatabaseEncryptDecryptMessage message)
        {
            // Tracks whether this method subscribed the notification handler, so it subscribes at
            // most once and unsubscribes only what it subscribed.
            bool registeredProgress = false;
            try
            {
                if (await EncryptDecryptHelper.IsDbEncryptedAsync(false))
                {
                    if (registeredProgress == false)
                    {
                        RegisterProgress(message);
                        registeredProgress = true;
                    }

                    if (await EncryptDecryptHelper.DecryptAsync(false))
                    {
                        await PeriodicalProgressCheckingAsync(TimeSpan.FromSeconds(1), EncryptDecryptTarget.MainDatabase,
                            EncryptDecryptAction.Decrypt);
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error(EncryptDecryptErrorMessage, e);
                // Rethrown so that Handle runs CleanupAfterErrorAsync and returns false for All;
                // the later parts are not attempted.
                throw;
            }

            try
            {
                if (await EncryptDecryptHelper.IsDbEncryptedAsync(true))
                {
                    if (registeredProgress == false)
                    {
                        RegisterProgress(message);
                        registeredProgress = true;
                    }

                    if (await EncryptDecryptHelper.DecryptAsync(true))
                    {
                        await PeriodicalProgressCheckingAsync(TimeSpan.FromSeconds(1), EncryptDecryptTarget.LogDatabase,
                            EncryptDecryptAction.Decrypt);
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error(EncryptDecryptErrorMessage, e);
                throw;
            }

            try
            {
                // Jobs are decrypted only when Constants.IsMaster is false and
                // Constants.AreJobsEncrypted is true.
                if (Constants.IsMaster == false && Constants.AreJobsEncrypted)
                {
                    if (registeredProgress == false)
                    {
                        RegisterProgress(message);
                        registeredProgress = true;
                    }

                    await DecryptJobsAsync(message);
                }
            }
            catch (Exception e)
            {
                _log.Error(EncryptDecryptErrorMessage, e);
                throw;
            }

            try
            {
                if (registeredProgress)
                {
                    UnregisterProgress(message);
                    registeredProgress = false;
                }
            }
            catch (Exception e)
            {
                // A failure while unregistering is logged but not rethrown, so the earlier
                // successful decryption still returns true.
                _log.Error(EncryptDecryptErrorMessage, e);
            }
        }

        /// <summary>
        /// Encrypts every job file in place with a key derived from the selected certificate.
        /// Services other than the Firebird service are stopped for the whole run. On failure, the
        /// files finished so far are decrypted back before the exception propagates.
        /// </summary>
        private async Task EncryptJobsAsync(DatabaseEncryptDecryptMessage message)
        {
            await StopServicesAsync();

            // Holds only files whose encrypt, delete and move all completed, so the revert touches
            // just those.
            var processedFiles = new List<string>();
            // Stays null if key retrieval throws, but then no file has been processed, so the
            // revert loop does nothing.
            byte[] passwordByteArray = null;
            try
            {
                var files = GetJobsFiles();
                passwordByteArray = EncryptDecryptHelper.GetEncryptionKeyForJobs(message.SelectedCertificate.Certificate);
                // Started after the file list and key are ready, so a failure there never shows
                // 0%.
                StartProgress(message);

                int encryptedFilesCount = 0;
                // encrypt all files
                foreach (var file in files)
                {
                    // encrypt file in different location
                    await file.EncryptAesAsync(EncryptedExtension, passwordByteArray);
                    // delete original file
                    File.Delete(file);
                    // move encrypted file back to original position
                    File.Move(file + EncryptedExtension, file);
                    processedFiles.Add(file);

                    // MidProgress is only reached inside the loop, so files.Count is at least 1
                    // there and the division cannot be by zero.
                    MidProgress(++encryptedFilesCount, files.Count, message);
                }
                // The flag is set only after every file succeeds. DecryptAllAsync later uses it to
                // decide whether jobs need decrypting.
                Constants.AreJobsEncrypted = true;
            }
            catch
            {
                // Passing false makes RevertJobsAsync decrypt, undoing this method's encryption
                // with the same key.
                await RevertJobsAsync(processedFiles, passwordByteArray, false);
                throw;
            }
            finally
            {
                // Services are restarted on both success and failure; EndProgress below runs only
                // on success.
                await StartServicesAsync();
            }
            EndProgress(message);
        }
        
        /// <summary>
        /// Mirror of EncryptJobsAsync that decrypts each job file in place, clears
        /// Constants.AreJobsEncrypted after full success, and re-encrypts the processed files if
        /// any step fails.
        /// </summary>
        private async Task DecryptJobsAsync(DatabaseEncryptDecryptMessage message)
        {
            await StopServicesAsync();

            var processedFiles = new List<string>();
            byte[] passwordByteArray = null;
            try
            {
                var files = GetJobsFiles();
                passwordByteArray = EncryptDecryptHelper.GetEncryptionKeyForJobs(message.SelectedCertificate.Certificate);

                StartProgress(message);

                int decryptedFilesCount = 0;
                // decrypt all files
                foreach (var file in files)
                {
                    // decrypt file in different location
                    await file.DecryptAesAsync(DecryptedExtension, passwordByteArray);
                    // delete original file
                    File.Delete(file);
                    // move decrypted file back to original position
                    File.Move(file + DecryptedExtension, file);
                    processedFiles.Add(file);

                    MidProgress(++decryptedFilesCount, files.Count, message);
                }
                Constants.AreJobsEncrypted = false;
            }
            catch
            {
                // Passing true makes RevertJobsAsync re-encrypt the files already decrypted.
                await RevertJobsAsync(processedFiles, passwordByteArray, true);
                throw;
            }
            finally
            {
                await StartServicesAsync();
            }
            EndProgress(message);
        }

        /// <summary>
        /// Undoes a partial run on the given files by applying the opposite AES operation. It uses
        /// the same write-beside, delete, move-back steps as the forward loops, so each file keeps
        /// its own path.
        /// </summary>
        private static async Task RevertJobsAsync(List<string> files, byte[] passwordByteArray, bool encrypt)
        {
            // The suffix follows the operation actually run here, so a revert that encrypts uses
            // ".encrypted".
            string extension = encrypt ? EncryptedExtension : DecryptedExtension;
            foreach (var file in files)
            {
                if (encrypt)
                {
                    await file.EncryptAesAsync(extension, passwordByteArray);
                }
                else
                {
                    await file.DecryptAesAsync(extension, passwordByteArray);
                }
                File.Delete(file);
                File.Move(file + extension, file);
            }
        }

        /// <summary>
        /// Collects job files from every subdirectory of Constants.FennoNoJobsFolder, searched
        /// recursively. Files directly in that folder itself are not enumerated.
        /// </summary>
        private static List<string> GetJobsFiles()
        {
            // "*.prn*" also matches any extension that begins with prn, while the other two
            // patterns name a single extension each.
            string[] patterns = { "*.prn*", "*.pdf", "*.jpg" };

            var files = new List<string>();
            foreach (var pUser in Directory.EnumerateDirectories(Constants.FennoNoJobsFolder))
            {
                foreach (string pattern in patterns)
                {
                    files.AddRange(Directory.EnumerateFiles(pUser, pattern, SearchOption.AllDirectories));
                }
            }

            return files;
        }

        /// <summary>
        /// Every call adds the handler again, so it must be paired with exactly one
        /// UnregisterProgress or CleanupAfterErrorAsync; otherwise each notification would be
        /// handled more than once.
        /// </summary>
        private void RegisterProgress(DatabaseEncryptDecryptMessage message)
        {
            OperationNotifier.OnProcessCall += OperationNotifier_OnProcessCall;
            _progressService.BusyHeader = (message.Action == EncryptDecryptAction.Encrypt) ? Properties.Resources.EncryptionProcess : Properties.Resources.DecryptionProcess;
            _progressService.IsBusy = true;
        }

        /// <summary>
        /// The message parameter is not read; it only mirrors RegisterProgress.
        /// </summary>
        private void UnregisterProgress(DatabaseEncryptDecryptMessage message)
        {
            OperationNotifier.OnProcessCall -= OperationNotifier_OnProcessCall;
            _progressService.IsBusy = false;
        }

        /// <summary>
        /// Resets the progress for the job branches, reusing the database step texts for the
        /// starting message.
        /// </summary>
        private void StartProgress(DatabaseEncryptDecryptMessage message)
        {
            var step = message.Action == EncryptDecryptAction.Encrypt
                ? EncryptDecryptHelper.StepProcess.EncryptingDatabase
                : EncryptDecryptHelper.StepProcess.DecryptingDatabase;

            _progressService.BusyMessage = ResourcesMessages.GetMessage(step) ?? step.ToString();
            _progressService.ProgressValue = 0;
        }

        private void EndProgress(DatabaseEncryptDecryptMessage message)
        {
            var step = message.Action == EncryptDecryptAction.Encrypt
                ? EncryptDecryptHelper.StepProcess.EncryptingFinished
                : EncryptDecryptHelper.StepProcess.DecryptingFinished;
            _progressService.BusyMessage = ResourcesMessages.GetMessage(step) ?? step.ToString();
            // Sets the progress to full (1) after the job loop succeeds; ProgressValue is a
            // fraction, not a percent.
            _progressService.ProgressValue = 1;
        }

        /// <summary>
        /// Converts a file count into the fraction shown in the bar and the percent shown in the
        /// text. For example, 3 of 8 gives 0.375 and "… - 37%".
        /// </summary>
        private void MidProgress(int currentCount, int maxCount, DatabaseEncryptDecryptMessage message)
        {
            double midProgress = (double)currentCount / maxCount;
            _progressService.BusyMessage = GetProgressMessage(midProgress * 100.0, EncryptDecryptTarget.Jobs, message.Action);
            _progressService.ProgressValue = midProgress;
        }

        /// <summary>
        /// Clears the numeric progress and announces the step through OperationNotifier, so the
        /// text reaches the UI through the subscribed handler.
        /// </summary>
        private async Task StartServicesAsync()
        {
            _log.Info("Starting services.");

            _progressService.ProgressValue = null;

            OperationNotifier.Invoke(null, new EncryptionProcessNotificationEventArgs(NotificationType.Message,
                EncryptDecryptHelper.StepProcess.CheckingProcesses));

            await FennoNoServicesManager.StartAllServicesAsync(true);
        }

        /// <summary>
        /// Counterpart of StartServicesAsync, called before any job file is touched.
        /// </summary>
        private async Task StopServicesAsync()
        {
            _log.Info("Stopping services.");

            _progressService.ProgressValue = null;

            OperationNotifier.Invoke(null, new EncryptionProcessNotificationEventArgs(NotificationType.Message,
                EncryptDecryptHelper.StepProcess.StoppingProcesses));

            // Every service except Constants.FirebirdService is stopped.
            await FennoNoServicesManager.StopAllServicesExceptAsync(Constants.FirebirdService);
        }
    }
}
