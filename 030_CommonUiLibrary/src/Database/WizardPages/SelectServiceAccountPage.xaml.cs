/*
 * Lets the user pick the Windows account that the SQL Server engine service will run under, and
 * checks it before moving on. Next is enabled only once an account is set. OnNextClick skips the
 * check for LocalSystem and for managed service accounts; for any other account it tries a service
 * logon with the entered password. On success, the account goes into the shared MssqlContext and
 * is recorded as needing database access when integrated security is on, and DbNamesPage opens
 * with this page as its predecessor. The connection and its IntegratedSecurity flag are read
 * through the context.
 */
using System.ComponentModel;
using System.Security.Principal;
using System.Windows;
using System.Windows.Controls;
using CommonUiLibrary.UserControls;
using log4net;
using FennoNo.CSharp.Library.WPFUI;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.EasyConfigLogic;
using Sellerex.Windows;

namespace CommonUiLibrary.Database.WizardPages;

/// <summary>
/// Interaction logic for SelectServiceAccountPage.xaml
/// </summary>
public partial class SelectServiceAccountPage : Page, INotifyPropertyChanged, IWizardPage
{
    
    private SelectedAccount _selectedAccount;
    private readonly MssqlContext _pageContext;
    private bool _isLoading;
    public int PageNumber { get { return 2; } }

    #region Constructor
    public SelectServiceAccountPage()
    {
        this.InitializeComponent();
    }

    public SelectServiceAccountPage(MssqlContext pageContext)
    {
        this._pageContext = pageContext;
        this.InitializeComponent();
    }
    #endregion

    #region IWizardPage implementation
    public event EventHandler ButtonStatesChanged;
    public event EventHandler<WizardPageNavigationRequestedEventArgs> PageNavigationRequested;

    public IWizardPage PreviousPage { get; set; }

    public bool IsBackButtonEnabled
    {
        get { return true; }
    }
    public bool IsCancelButtonEnabled { get { return Constants.IsDatabaseConfigured; } }
    public bool IsNextButtonEnabled
    {
        // The SelectedAccount setter raises ButtonStatesChanged, so the host rereads this whenever
        // the selection changes.
        get { return SelectedAccount != null; }
    }
    public bool IsFinished { get { return false; } }
    #endregion

    #region Message handling

    public void OnBackClick()
    {
        if (PageNavigationRequested is null)
            return;
       
        // Returns to the previous page only if it is a CredentialsPage; any other predecessor,
        // such as DbTypePage, is replaced by a new CredentialsPage built on the shared connection.
        PageNavigationRequested(this,
                new WizardPageNavigationRequestedEventArgs()
                {
                    DestinationPage = PreviousPage is CredentialsPage prevPage 
                        ? prevPage
                        : new CredentialsPage(dbConn)
                });
    }

    public void OnCancelClick()
    {
    }

    public void OnNextClick()
    {
        IsLoading = true;
        ButtonStatesChanged?.Invoke(this, EventArgs.Empty);

        // Short-circuit order matters: ValidateSelectedAccount, which can show an error dialog,
        // runs only for accounts that are neither LocalSystem nor managed; a null WindowsAccount
        // counts as not managed.
        if (SelectedAccount.Type == ServiceAccountType.LocalSystem || (SelectedAccount.WindowsAccount?.ManagedServiceAccount ?? false) || ValidateSelectedAccount())
        {
            // if Windows Auth used, current engine user needs to be granted rights to use the database
            if (SelectedAccount.Type != ServiceAccountType.LocalSystem && IntegratedSecurity)
            {
                // Stored under this page's name, so pressing Next again with another account
                // replaces the earlier entry instead of adding a second one.
                _pageContext.AddUniqueUserRequiringAccessToDb(nameof(SelectServiceAccountPage), SelectedAccount.WindowsAccount.Name);
            }

            _pageContext.ServiceAccount = SelectedAccount;
            PageNavigationRequested?.Invoke(this,
                    new WizardPageNavigationRequestedEventArgs()
                    {
                        DestinationPage = new DbNamesPage(_pageContext)
                        {
                            PreviousPage = this
                        }
                    });
        }
        // Reached on failure too, so the busy state always ends; a failed check leaves the user on
        // this page.
        IsLoading = false;
        ButtonStatesChanged?.Invoke(this, EventArgs.Empty);
    }

    private bool ValidateSelectedAccount()
    {
        try
        {
            // Success means constructing Impersonation did not throw; the object is disposed at
            // once, since only the check result is needed.
            using (var imp = new Impersonation(SelectedAccount.WindowsAccount.Name, CommonUiLibrary.Extensions.SecureStringExtensions.Password(SelectedAccount.Password), Impersonation.LogonType.Service))
            {
                return true;
            }
        }
        catch (System.ComponentModel.Win32Exception ex)
        {
            // Two native error codes get localized text, and any other Win32 failure shows the
            // exception's own message; other exception types are not caught here.
            var reason = (Impersonation.Failure)ex.NativeErrorCode switch
            {
                Impersonation.Failure.BadUsernameOrPassword => Properties.Resources.WrongUserNameOrPawword,
                Impersonation.Failure.NotGrantedLogonAsServices => Properties.Resources.UserNotGrantedServiceLogon,
                _ => ex.Message
            };

            DialogBox.Show(Window.GetWindow(this), reason, Properties.Resources.LogonFailed,
                FennoNo.CSharp.Library.WPFUI.Alerts.DialogBox.DialogLevels.Error,
                FennoNo.CSharp.Library.WPFUI.Alerts.DialogBox.DialogButtons.Ok);
        }

        return false;
    }
    #endregion

    #region Bindings

    public event PropertyChangedEventHandler PropertyChanged;

    public SelectedAccount SelectedAccount
    {
        get
        {
            return this._selectedAccount;
        }
        set
        {
            this._selectedAccount = value;
            if (PropertyChanged is not null)
                PropertyChanged(this, new PropertyChangedEventArgs("SelectedAccount"));

            if (ButtonStatesChanged is not null)
                ButtonStatesChanged(this, EventArgs.Empty);
        }
    }

    public bool IntegratedSecurity => dbConn.IntegratedSecurity;

    public FennonoDatabaseConnection dbConn => this._pageContext.DbConnection;

    public bool IsLoading
    {
        get
        {
            return _isLoading;
        }
        set
        {
            this._isLoading = value;
            FennoNo.CSharp.Library.WPFUI.BindingHelper.Notify(this.PropertyChanged, this, "IsLoading");
        }
    }
    #endregion
}
