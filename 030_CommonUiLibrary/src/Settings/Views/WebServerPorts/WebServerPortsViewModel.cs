/*
 * Lets the user view and change the web server's plain and secure ports. When the view loads, and
 * Firebird is either unsupported or its service is running, the class reads the
 * unsecured-communication flag and both ports from Constants, with IsLoading true meanwhile.
 * ChangePorts rejects equal ports and asks for confirmation. It then reconfigures the central
 * server ports and writes the secure port into URL files. While it runs, the shared progress
 * service shows a busy state fed by port-management events from OperationNotifier.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using Caliburn.Micro;
using CommonUiLibrary.Properties;
using CommonUiLibrary.Tools;
using Microsoft.Extensions.Logging;
using FennoNo.BaseControllers.Services;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.PortsManagement;
using FennoNo.EasyConfigLogic.Tools;
using PortsManagementOperations = FennoNo.EasyConfigLogic.PortsManagement.PortsManagement;

namespace CommonUiLibrary.Settings.Views.WebServerPorts;

[View(typeof(WebServerPortsView))]
public class WebServerPortsViewModel : Screen
{
    private readonly IDialogService _dialogService;
    private readonly IProgressService _progressService;
    private readonly ILogger _logger;
    private bool _allowUnsecuredCommunication;
    private int _port;
    private int _securePort;
    private bool _isLoading;
    /// <summary>
    /// Holds the last ports that were either loaded from configuration or applied successfully.
    /// </summary>
    private int _previousPort;
    private int _previousSecurePort;

    public WebServerPortsViewModel(ILogger<WebServerPortsViewModel> logger, IDialogService dialogService, IProgressService progressService)
    {
        _dialogService = dialogService;
        _logger = logger;
        _progressService = progressService;
    }

    public int Port
    {
        get => _port;
        set
        {
            if (value == _port)
            {
                return;
            }
            
            _port = value;
            NotifyOfPropertyChange(() => Port);
        }
    }

    public int SecurePort
    {
        get => _securePort;
        set
        {
            if (value == _securePort)
            {
                return;
            }

            _securePort = value;
            NotifyOfPropertyChange(() => SecurePort);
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

    public async void ChangePorts()
    {
        try
        {
            // For example, Port 5000 with SecurePort 5000 shows an error and changes nothing. This
            // check runs before the confirmation.
            if (Port == SecurePort)
            {
                _dialogService.ShowError(Resources.SamePorts, Resources.SecurePort);
                return;
            }

            // An early return still passes through finally, which clears IsBusy and removes the
            // handler; removing a handler that was never attached has no effect.
            if (!_dialogService.Confirm(Resources.CleanupConfirmDialog + Environment.NewLine + Environment.NewLine + Resources.DoYouWantToContinue, Resources.PortConfiguration))
            {
                return;
            }

            OperationNotifier.OnProcessCall += OperationNotifierOnProcessCall;
            _progressService.BusyHeader = Resources.WebServerPorts;
            _progressService.IsBusy = true;
            // The URL files are updated only after the server reconfiguration completes without
            // throwing. The previous-port fields are updated only when both steps succeed.
            await PortsManagementOperations.ChangeCentralServerPortConfigurationAsync(Port, SecurePort);
            UrlFileUpdater.UpdatePortInFennoNoUrlFiles(SecurePort);

            _previousPort = Port;
            _previousSecurePort = SecurePort;
        }
        catch (Exception e)
        {
            // Any failure, including one from the URL update, flags errors and shows the
            // request-error message. The entered ports stay in the fields.
            _progressService.HasErrors = true;
            _progressService.BusyMessage = Resources.RequestErrorToFennoNo;
            _logger.LogError(e, $"Error on {nameof(ChangePorts)}");
        }
        finally
        {
            OperationNotifier.OnProcessCall -= OperationNotifierOnProcessCall;
            _progressService.IsBusy = false;
        }
    }

    private void OperationNotifierOnProcessCall(object? sender, OperationNotificationEventArgs operationNotificationEventArgs)
    {
        if (operationNotificationEventArgs is not PortsManagementNotificationEventArgs portsManagementNotificationEvent)
        {
            return;
        }

        // Uses the localized text for the step, or the enum name when no text exists for it.
        var textToDisplay = ResourcesMessages.GetMessage(portsManagementNotificationEvent.Step) ?? portsManagementNotificationEvent.Step.ToString();

        // An Error step flags errors regardless of type. After that, Progress updates the busy
        // message, Warning shows a dialog, and any other type stops.
        if (portsManagementNotificationEvent.Step == PortsManagementOperations.PortsConfigurationStep.Error)
        {
            _progressService.HasErrors = true;
        }

        if (portsManagementNotificationEvent.Type == NotificationType.Progress)
        {
            _progressService.BusyMessage = textToDisplay;
            return;
        }

        if (portsManagementNotificationEvent.Type != NotificationType.Warning)
        {
            return;
        }

        // Invoke on the raising thread's dispatcher shows the warning synchronously and blocks
        // that thread until the dialog closes.
        Dispatcher.CurrentDispatcher.Invoke(() =>
        {
            _dialogService.ShowWarning(textToDisplay, Resources.PortConfiguration);
        });
    }

    protected override async void OnViewLoaded(object view)
    {
        if (!ViewModelTools.ArePaired(this, view))
        {
            return;
        }

        // When Firebird is supported but its service is not running, nothing is loaded and no
        // message is shown. The ports stay at their current values, which are zero on first load.
        if (Constants.IsFirebirdSupported && !ServiceManager.IsRunning(Constants.FirebirdService))
        {
            return;
        }

        IsLoading = true;
        try
        {
            // The three values are read one after another. If a read fails partway, earlier values
            // stay assigned, the previous-port fields are not updated, and an error dialog is
            // shown and logged.
            _allowUnsecuredCommunication = await Constants.IsUnsecureCommunicationAllowedAsync();
            Port = await Constants.WebPortAsync();
            SecurePort = await Constants.DeletablePortAsync();

            _previousPort = Port;
            _previousSecurePort = SecurePort;
        }
        catch (Exception e)
        {
            _dialogService.ShowError(Resources.SendingRequestToServerFailed, Resources.RequestFailed);
            _logger.LogError(e, $"Error on {nameof(OnViewLoaded)}");
        }
        finally
        {
            // IsLoading is cleared whether loading succeeded or failed.
            IsLoading = false;
        }
    }
}
