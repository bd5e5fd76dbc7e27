/*
 * Carries out a folder relocation described by a ChangeLocationMessage and reports its progress
 * through IProgressService. HandleAsync stores the message, subscribes to
 * ChangeFolderConfiguration.StatusChanging and awaits ChangeFolderAsync. Status events change the
 * busy text and start or stop a 2-second timer. While the timer runs, each tick measures the
 * destination folder against the source size in the message to estimate copy progress. The finally
 * block unsubscribes, stops the timer and clears the busy state, whether the change succeeded or
 * failed.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommonUiLibrary.Properties;
using CommonUiLibrary.Tools;
using Caliburn.Micro;
using log4net;
using FennoNo.EasyConfigLogic.Folder;
using FennoNo.EasyConfigLogic.Properties;
using Timer = System.Timers.Timer;
using ElapsedEventArgs = System.Timers.ElapsedEventArgs;
using ElapsedEventHandler = System.Timers.ElapsedEventHandler;
using DispatcherPriority = System.Windows.Threading.DispatcherPriority;
using Action = System.Action;

namespace CommonUiLibrary.Settings.Views.ChangeLocation
{
    public class ChangeLocationAction : IHandle<ChangeLocationMessage>
    {
        private readonly IProgressService _progressService;
        private readonly ILog _log;
        /// <summary>
        /// Ticks every 2000 ms; it runs from the Prepare status until EndOfCopy or until handling
        /// ends.
        /// </summary>
        private readonly Timer _copyProgressTimer;
        /// <summary>
        /// The request being handled; timer ticks read its paths, exception patterns and source
        /// size.
        /// </summary>
        private ChangeLocationMessage _message;

        public ChangeLocationAction(IProgressService progressService)
        {
            _progressService = progressService;
            _log = LogManager.GetLogger(typeof(ChangeLocationAction));
            _copyProgressTimer = new Timer(2000);
            _copyProgressTimer.Elapsed += CopyProgressTimerOnElapsed;
        }

        public async Task HandleAsync(ChangeLocationMessage message, CancellationToken ct)
        {
            // Must be set before ChangeFolderAsync starts, because the Prepare status starts the
            // timer, which reads this field.
            _message = message;
            // Static event; it is removed in finally so repeated relocations do not stack
            // handlers.
            ChangeFolderConfiguration.StatusChanging += ChangeFolderConfigurationOnStatusChanging;
            _progressService.BusyHeader = Resources.ChangingLocation;
            _progressService.IsBusy = true;
            try
            {
                await ChangeFolderConfiguration.ChangeFolderAsync(
                    message.CurrentFolderPath,
                    message.DestinationFolderPath,
                    message.FolderOperation,
                    message.IsDataFolder,
                    message.ExceptionsFolder);
                _progressService.BusyMessage = Resources.ChangeLocationFinished;
            }
            catch (Exception e)
            {
                _progressService.HasErrors = true;
                // Errors are reported in the busy message and logged, not rethrown, so callers see
                // HandleAsync complete normally.
                _progressService.BusyMessage = Resources.ChangeLocationError + " " + Resources.DetailsInTheLogFile;
                _log.Error("An error occurred while changing location!", e);
            }
            finally
            {
                ChangeFolderConfiguration.StatusChanging -= ChangeFolderConfigurationOnStatusChanging;
                _copyProgressTimer.Stop();
                _progressService.IsBusy = false;
            }
        }

        private void ChangeFolderConfigurationOnStatusChanging(object sender, StatusChangingEventArgs e)
        {
            // Looks up localized text by the enum name; for Prepare and DeletingRecords the text
            // is a format string.
            var resourceKey = ResourcesMessages.GetMessage(e.StatusChangingKey.ToString());
            switch (e.StatusChangingKey)
            {
                case StatusChangingState.Prepare:
                    _copyProgressTimer.Start();
                    // Prepare starts the timer and shows 0%.
                    _progressService.BusyMessage = String.Format(resourceKey, 0);
                    _progressService.ProgressValue = 0;
                    break;
                case StatusChangingState.EndOfCopy:
                    // Shows 100% briefly, then switches to the next stage's text and resets the
                    // bar to its default value.
                    _copyProgressTimer.Stop();
                    _progressService.BusyMessage = String.Format(Resources.CopyingFiles, 100);
                    _progressService.ProgressValue = 1;
                    _progressService.BusyMessage = resourceKey;
                    _progressService.ProgressValue = default;
                    break;
                case StatusChangingState.DeletingRecords:
                    _progressService.BusyMessage = String.Format(resourceKey, e.AdditionalInformation);
                    _progressService.ProgressValue = default;
                    break;
                case StatusChangingState.StopServices:
                case StatusChangingState.UpdateConfigFile:
                    _progressService.BusyMessage = resourceKey;
                    _progressService.ProgressValue = default;
                    break;
                default:
                    throw new ArgumentException($"Enum value {e.StatusChangingKey} is not supported.");
            }
        }

        /// <summary>
        /// Runs on a timer thread: the folder is measured there, and only the progress values are
        /// set on the UI thread.
        /// </summary>
        private void CopyProgressTimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            long destinationFolderSize;
            try
            {
                destinationFolderSize = GetFolderSize(_message.DestinationFolderPath, _message.ExceptionsFolder);
                Execute.OnUIThread(() =>
                {
                    // The ratio is destination bytes over source bytes, clamped to 0..1. For
                    // example, 50 MB copied of 200 MB gives 0.25 and "25"; a source size of zero
                    // counts as complete.
                    var copyProgress = (_message.CurrentFolderSize == (long)0 ? 1.0 : (Double)destinationFolderSize / _message.CurrentFolderSize).Clamp(0, 1);
                    _progressService.BusyMessage = String.Format(Resources.CopyingFiles, (int)(copyProgress * 100)); 
                    _progressService.ProgressValue = copyProgress;
                });
            }
            catch (Exception ex)
            {
                // A failed measurement is only logged; the next tick tries again.
                _log.Error("An error occurred while getting folder size!", ex);
            }
        }

        /// <summary>
        /// Returns the bytes of every file under the folder minus the files inside top-level
        /// subfolders that match any exception pattern. For example, 10 GB in total with a 2 GB
        /// matching "Logs" folder gives 8 GB.
        /// </summary>
        private long GetFolderSize(String folderPath, String[] exceptionPattern)
        {
            var directoryInfo = new DirectoryInfo(folderPath);
            long exceptionSize = 0;

            if (exceptionPattern != null)
            {
                // Patterns match immediate subfolders only, but each matching subfolder's whole
                // subtree is subtracted.
                var directories = exceptionPattern.SelectMany(exception => directoryInfo.EnumerateDirectories(exception, SearchOption.TopDirectoryOnly));
                foreach (var directory in directories)
                {
                    exceptionSize += directory.EnumerateFiles("*", SearchOption.AllDirectories).Sum(fi => fi.Length);
                }
            }

            return directoryInfo.EnumerateFiles("*", SearchOption.AllDirectories).Sum(fi => fi.Length) - exceptionSize;
        }
    }
}
