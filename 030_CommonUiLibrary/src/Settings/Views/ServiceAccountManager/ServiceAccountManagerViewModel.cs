/*
 * Backs the screen that shows and changes the Windows account the services log on as. On load, and
 * after a successful change, it runs the fix-services-account operation with only a status check
 * and maps the result onto the displayed account, the current account name and the desired-state
 * flag. Change clicks are serialized by a one-slot semaphore. Each change then checks the password
 * with a trial logon, asks for confirmation, and runs the change operation while IsLoading is set.
 * Errors are logged, and a failed change is also shown in a dialog on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Security;
using System.Threading.Tasks;
using Caliburn.Micro;
using CommonUiLibrary.Tools;
using CommonUiLibrary.UserControls;
using Microsoft.Extensions.Logging;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using FennoNo.CSharp.Library.WPFUI.Models;
using FennoNo.EasyConfigLogic.Log;
using FennoNo.EasyConfigLogic.Operations.ChangeServicesAccount;
using FennoNo.EasyConfigLogic.Operations.FixServicesAccount;
using FennoNo.EasyConfigLogic.Services;
using FennoNo.EasyConfigLogic.Services.Data;
using FennoNo.EasyConfigLogic.Services.Helpers;
using Sellerex.Windows;
using FixServicesAccountArgs = FennoNo.EasyConfigLogic.Operations.FixServicesAccount.FixServicesAccountArgs;
using FixServicesAccountResult = FennoNo.EasyConfigLogic.Operations.FixServicesAccount.FixServicesAccountResult;
using OperationResult = FennoNo.EasyConfigLogic.Operations.FixServicesAccount.OperationFixServicesAccount.OperationResult;
namespace CommonUiLibrary.Settings.Views.ServiceAccountManager;
[View(typeof(ServiceAccountManagerView))]
public class ServiceAccountManagerViewModel : Screen
{
    private readonly IDialogService _dialogService;
    /// <summary>
    /// The account being edited; its type, Windows account and password feed the change request.
    /// </summary>
    private SelectedAccount _account;
    private string _currentAccount;
    private bool _isLoading;
    private bool _isOpened;
    private bool _isChangeEnabled;
    /// <summary>
    /// Starts true, so the screen reports the desired state until a check says otherwise.
    /// </summary>
    private bool _servicesHasDesiredAccount = true;
    /// <summary>
    /// One slot: a second click waits until the running change, including its continuation,
    /// releases it.
    /// </summary>
    private readonly System.Threading.SemaphoreSlim _changeServiceAccountClickSemaphore = new System.Threading.SemaphoreSlim(1, 1);
    public ServiceAccountManagerViewModel(IServicesAccount servicesAccount, IOperationChangeServicesAccount changeServicesAccountService, IOperationFixServicesAccount operationFixServicesAccount, ILogger<ServiceAccountManagerViewModel> logger, IDialogService dialogService)
    {
        ServicesAccount = servicesAccount;
        ChangeServicesAccountService = changeServicesAccountService;
        OperationFixServicesAccountService = operationFixServicesAccount;
        Log = logger;
        _dialogService = dialogService;
        IsOpened = true;
        IsChangeEnabled = true;
    }
    public IServicesAccount ServicesAccount { get; }
    protected IOperationChangeServicesAccount ChangeServicesAccountService { get; }
    protected IOperationFixServicesAccount OperationFixServicesAccountService { get; }
    protected ILogger<ServiceAccountManagerViewModel> Log { get; }
    public SelectedAccount Account
    {
        get
        {
            return _account;
        }
        set
        {
            Set(ref _account, value);
        }
    }
    public string CurrentAccount
    {
        get
        {
            return _currentAccount;
        }
        set
        {
            Set(ref _currentAccount, value);
        }
    }
    public bool IsLoading
    {
        get
        {
            return _isLoading;
        }
        set
        {
            Set(ref _isLoading, value);
        }
    }
    public bool IsOpened
    {
        get
        {
            return _isOpened;
        }
        set
        {
            Set(ref _isOpened, value);
        }
    }
    public bool ServicesHasDesiredAccount
    {
        get
        {
            return _servicesHasDesiredAccount;
        }
        set
        {
            Set(ref _servicesHasDesiredAccount, value);
        }
    }
    public bool IsChangeEnabled
    {
        get
        {
            return _isChangeEnabled;
        }
        set
        {
            Set(ref _isChangeEnabled, value);
        }
    }
    protected override async void OnViewLoaded(object view)
    {
        if (!ViewModelTools.ArePaired(this, view))
        {
            return;
        }
        IsLoading = true;
        try
        {
            await UpdateCurrentAccountAndStateAsync();
        }
        catch (Exception ex)
        {
            Log.LogError(LoggerEvents.ServicesAccount, ex, "Getting desired account services should run under failed");
        }
        finally
        {
            IsLoading = false;
        }
    }
    public async Task UpdateCurrentAccountAndStateAsync()
    {
        try
        {
            // Runs the fix operation with CheckStatusOnly set and uses only the result it reports.
            FixServicesAccountArgs args = new FixServicesAccountArgs
            {
                CheckStatusOnly = true
            };
            FixServicesAccountResult fixServicesAccountResult = await OperationFixServicesAccountService.FixServicesAccountAsync(args);
            // Same-as-config and was-fixed both show the reported account. The default-account
            // result selects LocalSystem and clears the desired-state flag. Not-configured updates
            // only the flag, and the managed-accounts and canceled results change nothing. Failed
            // and unlisted results throw, and the catch below only logs them, so the screen keeps
            // its previous values.
            switch (fixServicesAccountResult.Result)
            {
                case OperationResult.AccountIsSameAsInConfig:
                case OperationResult.AccountWasFixed:
                    CurrentAccount = fixServicesAccountResult.AccountName;
                    Account = new SelectedAccount(new WindowsAccount(fixServicesAccountResult.AccountName));
                    ServicesHasDesiredAccount = fixServicesAccountResult.ServicesHasDesiredState;
                    break;
                case OperationResult.DefaultAccountIsCorrect:
                    Account = new SelectedAccount(ServiceAccountType.LocalSystem, null);
                    ServicesHasDesiredAccount = false;
                    break;
                case OperationResult.AccountNotConfigured:
                    ServicesHasDesiredAccount = fixServicesAccountResult.ServicesHasDesiredState;
                    break;
                case OperationResult.FixServicesAccountFailed:
                default:
                    throw new InvalidEnumArgumentException(fixServicesAccountResult.Result.ToString());
                case OperationResult.ConfigurationOfManagedAccounts:
                case OperationResult.OperationWasCanceled:
                    break;
            }
        }
        catch (Exception ex)
        {
            Log.LogError(LoggerEvents.ServicesAccount, ex, "Getting desired account services should run under failed");
        }
    }
    /// <summary>
    /// Holds the configuration last read by UpdateCurrentAccount.
    /// </summary>
    private ServicesAccountConfiguration LastKnownAccountConfiguration { get; set; }
    /// <summary>
    /// Fills Account from GetDesiredAccount rather than from the fix operation. When no
    /// configuration exists, Account gets the current domain user name with the LocalSystem type.
    /// </summary>
    public void UpdateCurrentAccount()
    {
        (ServicesAccountConfiguration servicesAccountConfiguration, ServiceAccountType accountType) = GetDesiredAccount();
        LastKnownAccountConfiguration = servicesAccountConfiguration;
        Account = new SelectedAccount(accountType, new WindowsAccount(servicesAccountConfiguration.AccountName));
    }
    private async Task ChangeServicesAccountAsync()
    {
        try
        {
            // The password check runs first; if it fails, it has already shown its own dialog and
            // no confirmation is asked. Returning here still runs the finally, which only resets
            // IsLoading.
            if (!ValidateUserPassword() || !_dialogService.Confirm(Properties.Resources.CleanupConfirmDialog + Environment.NewLine + Environment.NewLine + Properties.Resources.DoYouWantToContinue, Properties.Resources.ChangeServiceLogOnUser, tryUseDispatcher: false))
            {
                return;
            }
            IsLoading = true;
            // LocalSystem is sent under the literal name "LocalSystem" instead of a Windows
            // account name; the password is passed as entered.
            OperationChangeServicesAccountResult operationChangeServicesAccountResult = await ChangeServicesAccountService.ChangeServicesAccountAsync(new ChangeServicesAccountArgs((Account.Type == ServiceAccountType.LocalSystem) ? "LocalSystem" : Account.WindowsAccount.Name, Account.Password));
            switch (operationChangeServicesAccountResult.Result)
            {
                case OperationChangeServicesAccount.OperationResult.Changed:
                    // After a change, the displayed state is reloaded from a fresh check. The
                    // continuation logs any fault or cancellation, so it does not reach the outer
                    // catch.
                    await UpdateCurrentAccountAndStateAsync().ContinueWith(t =>
                    {
                        if (t.IsFaulted || t.IsCanceled)
                        {
                            Log.LogError(LoggerEvents.ServicesAccount, t.Exception, "Getting desired account servicies should run under failed");
                        }
                    });
                    break;
                case OperationChangeServicesAccount.OperationResult.CanNotUpdateAccount:
                    DialogBox.Show(System.Windows.Application.Current.MainWindow, Properties.Resources.ServicisUpdatingUserLogOnError, Properties.Resources.ChangeServiceLogOnUser, DialogBox.DialogLevels.Error);
                    break;
                case OperationChangeServicesAccount.OperationResult.ServiceIsBusy:
                    DialogBox.Show(System.Windows.Application.Current.MainWindow, string.Format(Properties.Resources.ServiceIsBusy, operationChangeServicesAccountResult.CurrentService), Properties.Resources.ChangeServiceLogOnUser, DialogBox.DialogLevels.Warning);
                    break;
                case OperationChangeServicesAccount.OperationResult.OperationWasCanceled:
                // Cancellation and any unlisted result throw, so they end in the catch below,
                // which logs them and shows the change-failed dialog.
                default:
                    throw new InvalidEnumArgumentException(operationChangeServicesAccountResult.Result.ToString());
            }
        }
        catch (Exception ex)
        {
            LogError(ex, Properties.Resources.ServiceAccountChangeFailed, showMessageBox: true);
        }
        finally
        {
            IsLoading = false;
        }
    }
    /// <summary>
    /// For LocalSystem and managed service accounts no logon is tried. For other accounts it
    /// attempts a Service-type logon with the entered name and password and disposes the
    /// impersonation at once, so only whether the logon succeeds matters.
    /// </summary>
    private bool ValidateUserPassword()
    {
        string message;
        if (Account.Type == ServiceAccountType.LocalSystem || (Account.WindowsAccount?.ManagedServiceAccount ?? false))
        {
            return true;
        }
        try
        {
            using (new Impersonation(Account.WindowsAccount.Name, CommonUiLibrary.Extensions.SecureStringExtensions.Password(Account.Password), Impersonation.LogonType.Service))
            {
                return true;
            }
        }
        catch (Win32Exception ex)
        {
            // The Win32 error code is mapped onto known logon failures. For example, LogonFailed
            // shows the wrong-name-or-password text, and any unlisted code shows the exception
            // message.
            Impersonation.Failure nativeErrorCode = (Impersonation.Failure)ex.NativeErrorCode;
            switch (nativeErrorCode)
            {
                case Impersonation.Failure.LogonFailed:
                    message = Properties.Resources.WrongUserNameOrPawword;
                    break;
                case Impersonation.Failure.LogOnTypeNotGranted:
                    message = Properties.Resources.UserNotGrantedServiceLogon;
                    break;
                default:
                    message = ex.Message;
                    break;
            }
            // The dialog is shown on the UI thread and is owned by the window of the first
            // attached view.
            this.OnUIThread(() =>
            {
                DialogBox.Show(System.Windows.Window.GetWindow(base.Views.Values.FirstOrDefault() as System.Windows.DependencyObject), message, Properties.Resources.LogonFailed, DialogBox.DialogLevels.Error);
            });
        }
        return false;
    }
    /// <summary>
    /// The semaphore is taken before the change starts and released in the continuation whether or
    /// not the change succeeded, so overlapping clicks run one after another. The task itself is
    /// discarded, so a fault is only logged by the continuation.
    /// </summary>
    public async void ChangeServiceAccountClick()
    {
        await _changeServiceAccountClickSemaphore.WaitAsync();
        _ = ChangeServicesAccountAsync().ContinueWith(t =>
        {
            _changeServiceAccountClickSemaphore.Release();
            if (t.IsCanceled || t.IsFaulted)
            {
                LogError(t.Exception, "Operation 'Change Services Account' failed");
            }
        });
    }
    /// <summary>
    /// Reads the services configuration; without one, it returns the current domain user name typed
    /// as LocalSystem. A configured LocalSystem name gives the LocalSystem type, and any other name
    /// gives CustomAccount.
    /// </summary>
    public (ServicesAccountConfiguration servicesAccountConfiguration, ServiceAccountType type) GetDesiredAccount()
    {
        if (!ServicesAccount.TryGetConfigurationOfServices(out var configuration))
        {
            configuration = new ServicesAccountConfiguration(ServiceAccountHelper.GetCurrentDomainUserName(), null);
            return (servicesAccountConfiguration: configuration, type: ServiceAccountType.LocalSystem);
        }
        if (!ServiceAccountHelper.IsLocalSystemAccount(configuration.AccountName))
        {
            return (servicesAccountConfiguration: configuration, type: ServiceAccountType.CustomAccount);
        }
        return (servicesAccountConfiguration: configuration, type: ServiceAccountType.LocalSystem);
    }
    /// <summary>
    /// Every call logs under the services-account event. With showMessageBox, it also shows the
    /// message in an error dialog on the UI thread, owned by the first view's window.
    /// </summary>
    private void LogError(Exception ex, string message, bool showMessageBox = false)
    {
        Log.LogError(LoggerEvents.ServicesAccount, ex, message);
        if (showMessageBox)
        {
            this.OnUIThread(() =>
            {
                DialogBox.Show(System.Windows.Window.GetWindow(base.Views.Values.FirstOrDefault() as System.Windows.DependencyObject), message, Properties.Resources.GenericErrorTitle, DialogBox.DialogLevels.Error);
            });
        }
    }
}
