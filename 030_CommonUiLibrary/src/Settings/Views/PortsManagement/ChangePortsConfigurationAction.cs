/*
 * Runs a port change or port deletion requested by a settings screen. It first asks the user to
 * confirm, then shows busy progress while the port configuration is changed and the URL files are
 * updated. While that runs, it listens to operation notifications and relays status text to the
 * progress display and warnings to dialogs. The returned result tells the caller whether anything
 * changed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using CommonUiLibrary.Properties;
using CommonUiLibrary.Settings.Views.SystemCleanUp;
using CommonUiLibrary.Tools;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.PortsManagement;
using FennoNo.EasyConfigLogic.Tools;
using PortsManagementOperations = FennoNo.EasyConfigLogic.PortsManagement.PortsManagement;
namespace CommonUiLibrary.Settings.Views.PortsManagement;

public class ChangePortsConfigurationAction : IHandleWithTask<ChangePortsConfigurationMessage, ChangePortsConfigurationResult>
{
    private readonly IDialogService _dialogService;
    private readonly IProgressService _progressService;
    private readonly log4net.ILog _log;
    public ChangePortsConfigurationAction(IDialogService dialogService, IProgressService progressService)
    {
        _dialogService = dialogService;
        _progressService = progressService;
        _log = log4net.LogManager.GetLogger(typeof(SystemCleanUpAction));
    }
    public override async Task<ChangePortsConfigurationResult> Handle(ChangePortsConfigurationMessage message, CancellationToken ct)
    {
        // ChangePort gets a same-port check and a confirmation; any other action is handled as a
        // delete and only needs a confirmation. If the user declines, the method returns
        // NotChanged before any progress is shown.
        if (message.Action == PortsAction.ChangePort)
        {
            if (!ChangePortConfirmation(message))
            {
                return ChangePortsConfigurationResult.NotChanged;
            }
        }
        else if (!DeletePortConfirmation(message))
        {
            return ChangePortsConfigurationResult.NotChanged;
        }
        // The handler is added before the work starts and removed in finally, so it relays
        // notifications only while this request runs and does not stay attached after a success or
        // a failure.
        OperationNotifier.OnProcessCall += OperationNotifierOnProcessCall;
        _progressService.BusyHeader = Resources.WebServer;
        _progressService.IsBusy = true;
        try
        {
            // On the master, both actions call the central-server change with both ports and
            // update the URL files with the deletable port; otherwise the URL files get the
            // working port.
            if (Constants.IsMaster)
            {
                await PortsManagementOperations.ChangeCentralServerPortConfigurationAsync(message.WorkingPort, message.DeletablePort);
                UrlFileUpdater.UpdatePortInFennoNoUrlFiles(message.DeletablePort);
            }
            else
            {
                // The deletable port is passed only for ChangePort; e.g. DeletePort with working
                // port 8080 and deletable port 80 passes 8080 and 0.
                await PortsManagementOperations.ChangeConfigurationAsync(message.AllowUnsecuredCommunication, message.WorkingPort, (message.Action == PortsAction.ChangePort) ? message.DeletablePort : 0, true);
                UrlFileUpdater.UpdatePortInFennoNoUrlFiles(message.WorkingPort);
            }
            return ChangePortsConfigurationResult.Changed;
        }
        catch (Exception ex)
        {
            // Any failure leaves the error text in the progress display, is logged, and returns
            // NotChanged instead of rethrowing.
            _progressService.HasErrors = true;
            _progressService.BusyMessage = Resources.RequestErrorToFennoNo;
            _log.Error("An error occurred when the request was sent to the server.", ex);
            return ChangePortsConfigurationResult.NotChanged;
        }
        finally
        {
            OperationNotifier.OnProcessCall -= OperationNotifierOnProcessCall;
            _progressService.IsBusy = false;
        }
    }
    private bool ChangePortConfirmation(ChangePortsConfigurationMessage message)
    {
        // Equal ports, e.g. 8080 and 8080, stop the change with an error dialog, and no
        // confirmation is asked.
        if (message.WorkingPort == message.DeletablePort)
        {
            _dialogService.ShowError(Resources.PortManagementSamePort, Resources.PortConfiguration, tryUseDispatcher: false, showLogHyperlink: false);
            return false;
        }
        return _dialogService.Confirm(Resources.CleanupConfirmDialog + Environment.NewLine + Environment.NewLine + Resources.DoYouWantToContinue, Resources.PortConfiguration, tryUseDispatcher: false);
    }
    private bool DeletePortConfirmation(ChangePortsConfigurationMessage message)
    {
        return _dialogService.Confirm($"{string.Format(Resources.PortToDelete, message.DeletablePort)} {Resources.CleanupConfirmDialog}{Environment.NewLine}{Environment.NewLine}{Resources.DoYouWantToContinue}", Resources.PortConfiguration, tryUseDispatcher: false);
    }
    private void OperationNotifierOnProcessCall(object sender, OperationNotificationEventArgs operationNotificationEventArgs)
    {
        // Notifications from other operations are ignored.
        if (!(operationNotificationEventArgs is PortsManagementNotificationEventArgs portsManagementNotificationEventArgs))
        {
            return;
        }
        // Falls back to the step's enum name when there is no resource message. The final-message
        // step sets the error flag. Status info updates the busy text, warnings open a dialog
        // through the current thread's dispatcher, and other types change nothing else.
        string textToDisplay = ResourcesMessages.GetMessage(portsManagementNotificationEventArgs.Step) ?? portsManagementNotificationEventArgs.Step.ToString();
        if (portsManagementNotificationEventArgs.Step == PortsManagementOperations.PortsConfigurationStep.FinalMessage)
        {
            _progressService.HasErrors = true;
        }
        if (portsManagementNotificationEventArgs.Type == NotificationType.StatusInfo)
        {
            _progressService.BusyMessage = textToDisplay;
        }
        else if (portsManagementNotificationEventArgs.Type == NotificationType.Warning)
        {
            Dispatcher.CurrentDispatcher.Invoke(() =>
            {
                _dialogService.ShowWarning(textToDisplay, Resources.PortConfiguration, tryUseDispatcher: false, showLogHyperlink: false);
            });
        }
    }
}
