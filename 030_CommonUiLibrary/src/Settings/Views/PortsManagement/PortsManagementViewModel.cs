/*
 * Backs the ports settings screen. On load it reads the unsecured-communication flag, the working
 * port and any deletable port, and it shows a warning when a deletable port exists. Its two
 * commands build a request from these values and hand it to the injected ports action, which does
 * the confirmation and the work. Only a successful delete changes the screen's state afterwards,
 * by hiding the warning and clearing the deletable port.
 */
using System;
using Caliburn.Micro;
using CommonUiLibrary.Properties;
using CommonUiLibrary.Tools;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Tools;
namespace CommonUiLibrary.Settings.Views.PortsManagement;

[View(typeof(PortsManagementView))]
public class PortsManagementViewModel : Screen
{
    private readonly IDialogService _dialogService;
    private readonly IHandleWithTask<ChangePortsConfigurationMessage, ChangePortsConfigurationResult> _changePortsConfigurationAction;
    private bool _isLoading;
    /// <summary>
    /// This is loaded with the other values but is not exposed to the view. It is sent back
    /// unchanged with each request, so a port change keeps the current setting.
    /// </summary>
    private bool _allowUnsecuredCommunication;
    private int _workingPort;
    private int _deletablePort;
    private bool _showObsoleteMessage;
    private string _obsoleteMessage;
    public PortsManagementViewModel(IDialogService dialogService, IHandleWithTask<ChangePortsConfigurationMessage, ChangePortsConfigurationResult> changePortsConfigurationAction)
    {
        _dialogService = dialogService;
        _changePortsConfigurationAction = changePortsConfigurationAction;
    }
    public bool IsLoading
    {
        get
        {
            return _isLoading;
        }
        set
        {
            if (value != _isLoading)
            {
                _isLoading = value;
                NotifyOfPropertyChange(() => IsLoading);
            }
        }
    }
    public int WorkingPort
    {
        get
        {
            return _workingPort;
        }
        set
        {
            if (value != _workingPort)
            {
                _workingPort = value;
                NotifyOfPropertyChange(() => WorkingPort);
            }
        }
    }
    public int DeletablePort
    {
        get
        {
            return _deletablePort;
        }
        set
        {
            if (value != _deletablePort)
            {
                _deletablePort = value;
                NotifyOfPropertyChange(() => DeletablePort);
            }
        }
    }
    public bool ShowObsoleteMessage
    {
        get
        {
            return _showObsoleteMessage;
        }
        set
        {
            if (value != _showObsoleteMessage)
            {
                _showObsoleteMessage = value;
                NotifyOfPropertyChange(() => ShowObsoleteMessage);
            }
        }
    }
    public string ObsoleteMessage
    {
        get
        {
            return _obsoleteMessage;
        }
        set
        {
            if (value != _obsoleteMessage)
            {
                _obsoleteMessage = value;
                NotifyOfPropertyChange(() => ObsoleteMessage);
            }
        }
    }
    protected override async void OnViewLoaded(object view)
    {
        if (!ViewModelTools.ArePaired(this, view))
        {
            return;
        }
        // When Firebird is supported but its service is not running, nothing is loaded and the
        // ports stay at 0.
        if (Constants.IsFirebirdSupported && !FennoNo.BaseControllers.Services.ServiceManager.IsRunning(Constants.FirebirdService))
        {
            return;
        }
        IsLoading = true;
        try
        {
            _allowUnsecuredCommunication = await Constants.IsUnsecureCommunicationAllowedAsync();
            WorkingPort = await Constants.WebPortAsync();
            DeletablePort = await Constants.DeletablePortAsync();
            // Any positive deletable port turns on the warning. Its text is formatted with the app
            // name and the working port, not the deletable one.
            if (DeletablePort > 0)
            {
                ShowObsoleteMessage = true;
                ObsoleteMessage = string.Format(Resources.WarningObsoletePort, Constants.OemAppNameInfo, WorkingPort);
            }
        }
        catch
        {
            _dialogService.ShowError(Resources.SendingRequestToServerFailed, Resources.RequestFailed, tryUseDispatcher: false, showLogHyperlink: false);
        }
        finally
        {
            IsLoading = false;
        }
    }
    public async void UpdateConfiguration()
    {
        // The action can return NotChanged after a declined confirmation or a failure. The result
        // is ignored here, so the screen keeps its loaded values either way.
        await _changePortsConfigurationAction.Handle(new ChangePortsConfigurationMessage(PortsAction.ChangePort, _allowUnsecuredCommunication, WorkingPort, DeletablePort));
    }
    public async void DeletePort()
    {
        // Only on Changed is the warning hidden and the deletable port reset to 0; a declined or
        // failed delete leaves both as they were.
        if (await _changePortsConfigurationAction.Handle(new ChangePortsConfigurationMessage(PortsAction.DeletePort, _allowUnsecuredCommunication, WorkingPort, DeletablePort)) == ChangePortsConfigurationResult.Changed)
        {
            ShowObsoleteMessage = false;
            DeletablePort = 0;
        }
    }
}
