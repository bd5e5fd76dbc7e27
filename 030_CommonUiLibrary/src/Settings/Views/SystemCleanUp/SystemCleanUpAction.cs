/*
 * Runs the system clean-up once the user confirms it, reporting progress through the shared
 * progress service. During the run it listens to OperationNotifier. Clean-up progress events
 * update the busy message, Error steps flag errors, and warnings appear in a dialog. The handler
 * is attached just before the clean-up starts and detached in finally, so this class receives
 * notifications only while the run is in progress.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Caliburn.Micro;
using CommonUiLibrary.Properties;
using CommonUiLibrary.Tools;
using log4net;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Tools;

namespace CommonUiLibrary.Settings.Views.SystemCleanUp;

public class SystemCleanUpAction : IHandle<SystemCleanUpMessage>
{
    private readonly IDialogService _dialogService;
    private readonly IProgressService _progressService;
    private readonly ILog _log;
    private readonly FennoNo.EasyConfigLogic.Tools.SystemCleanUp _systemCleanUp;

    public SystemCleanUpAction(IDialogService dialogService, IProgressService progressService)
    {
        _dialogService = dialogService;
        _progressService = progressService;
        _log = LogManager.GetLogger(typeof(SystemCleanUpAction));
        _systemCleanUp = new FennoNo.EasyConfigLogic.Tools.SystemCleanUp();
    }

    public async Task HandleAsync(SystemCleanUpMessage message, CancellationToken ct)
    {
        // Declining the confirmation returns before the handler is attached or any busy state is
        // set.
        if (!_dialogService.Confirm(Resources.CleanupConfirmDialog + Environment.NewLine + Environment.NewLine + Resources.DoYouWantToContinue, Resources.CleanUp))
        {
            return;
        }

        OperationNotifier.OnProcessCall += OperationNotifierOnProcessCall;
        _progressService.BusyHeader = Resources.HeaderMaintenance;
        _progressService.IsBusy = true;
        try
        {
            await _systemCleanUp.CleanUpAsync(true);
        }
        catch (Exception e)
        {
            // An exception flags errors and sets a generic clean-up error message. The finally
            // block still detaches the handler and clears IsBusy.
            _progressService.HasErrors = true;
            _progressService.BusyMessage = Resources.CleanUpError;
            _log.Error("An error occurred while cleaning up!", e);
        }
        finally
        {
            OperationNotifier.OnProcessCall -= OperationNotifierOnProcessCall;
            _progressService.IsBusy = false;
        }
    }

    private void OperationNotifierOnProcessCall(object sender, OperationNotificationEventArgs operationNotificationEventArgs)
    {
        if (operationNotificationEventArgs is not CleanUpProcessNotificationEventArgs systemCleanUpNotificationEvent)
        {
            return;
        }

        // Uses the localized text for the step, or the enum name when no text exists for it.
        var textToDisplay = ResourcesMessages.GetMessage(systemCleanUpNotificationEvent.Step) ?? systemCleanUpNotificationEvent.Step.ToString();

        // An Error step flags errors whatever its notification type. It may then still update the
        // message or show a warning below.
        if (systemCleanUpNotificationEvent.Step == FennoNo.EasyConfigLogic.Tools.SystemCleanUp.SystemCleanUpStep.Error)
        {
            _progressService.HasErrors = true;
        }

        if (systemCleanUpNotificationEvent.Type == NotificationType.Progress)
        {
            _progressService.BusyMessage = textToDisplay;
            return;
        }

        // Notification types other than Progress and Warning stop here, after the error check.
        if (systemCleanUpNotificationEvent.Type != NotificationType.Warning)
        {
            return;
        }

        // Invoke runs the warning dialog synchronously on the raising thread's dispatcher, so that
        // thread waits until the dialog closes.
        Dispatcher.CurrentDispatcher.Invoke(() =>
        {
            _dialogService.ShowWarning(textToDisplay, Resources.CleaningUp);
        });
    }
}
