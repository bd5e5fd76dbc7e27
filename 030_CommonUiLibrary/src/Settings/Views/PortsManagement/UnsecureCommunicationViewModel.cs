/*
 * Backs the unsecured-communication setting screen. On load it reads the current flag, the working
 * port and the deletable port. Its update command sends a ChangePort request that carries the
 * edited flag together with the loaded ports. The ports are kept only so they can be sent back
 * unchanged, which lets the shared ports action reapply the current port setup with the new flag.
 */
using System;
using Caliburn.Micro;
using CommonUiLibrary.Properties;
using CommonUiLibrary.Tools;
using FennoNo.EasyConfigLogic;
namespace CommonUiLibrary.Settings.Views.PortsManagement;

[View(typeof(UnsecureCommunicationView))]
public class UnsecureCommunicationViewModel : Screen
{
    private readonly IDialogService _dialogService;
    private readonly IHandleWithTask<ChangePortsConfigurationMessage, ChangePortsConfigurationResult> _changePortsConfigurationAction;
    private bool _isLoading;
    private bool _allowUnsecuredCommunication;
    private int _workingPort;
    private int _deletablePort;
    public UnsecureCommunicationViewModel(IDialogService dialogService, IHandleWithTask<ChangePortsConfigurationMessage, ChangePortsConfigurationResult> changePortsConfigurationAction)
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
    public bool AllowUnsecuredCommunication
    {
        get
        {
            return _allowUnsecuredCommunication;
        }
        set
        {
            if (value != _allowUnsecuredCommunication)
            {
                _allowUnsecuredCommunication = value;
                NotifyOfPropertyChange(() => AllowUnsecuredCommunication);
            }
        }
    }
    protected override async void OnViewLoaded(object view)
    {
        if (!ViewModelTools.ArePaired(this, view))
        {
            return;
        }
        // When Firebird is supported but its service is not running, loading is skipped and both
        // ports stay at 0.
        if (Constants.IsFirebirdSupported && !FennoNo.BaseControllers.Services.ServiceManager.IsRunning(Constants.FirebirdService))
        {
            return;
        }
        IsLoading = true;
        try
        {
            AllowUnsecuredCommunication = await Constants.IsUnsecureCommunicationAllowedAsync();
            _workingPort = await Constants.WebPortAsync();
            _deletablePort = await Constants.DeletablePortAsync();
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
        // This goes through the ChangePort path, so the action first rejects equal working and
        // deletable ports and then asks for confirmation. For example, if loading was skipped,
        // both ports are 0 and the request stops at the same-port error.
        await _changePortsConfigurationAction.Handle(new ChangePortsConfigurationMessage(PortsAction.ChangePort, AllowUnsecuredCommunication, _workingPort, _deletablePort));
    }
}
