/*
 * Lets the user choose between using an existing database and creating a new one, keeping the
 * choice in Wizard.UseExistingDb. Next moves to CredentialsPage and Back to DbTypePage, and both
 * pages are given the same connection.
 */
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.WPFUI;
using System;
using System.ComponentModel;
using System.Windows.Controls;

namespace CommonUiLibrary.Database.WizardPages;

/// <summary>
/// Interaction logic for DbScenarioPage.xaml
/// </summary>
public partial class DbScenarioPage : Page, INotifyPropertyChanged, IWizardPage
{
    public int PageNumber => 4;

    public event EventHandler ButtonStatesChanged;
    public event EventHandler<WizardPageNavigationRequestedEventArgs> PageNavigationRequested;
    public event PropertyChangedEventHandler PropertyChanged;

    public bool IsBackButtonEnabled { get { return BackAllowed; } set { BackAllowed = value; } }
    public bool IsCancelButtonEnabled { get { return _isCancelButtonEnabled; } }
    public bool IsNextButtonEnabled { get { return _isNextButtonEnabled; } }
    public bool IsFinished { get { return false; } }
    public bool IsLoading { get; }

    private readonly bool _isCancelButtonEnabled = FennoNo.EasyConfigLogic.Constants.IsDatabaseConfigured;
    private readonly bool _isNextButtonEnabled = true;
    /// <summary>
    /// Static, so changing it affects the Back button of every DbScenarioPage instance.
    /// </summary>
    public static bool BackAllowed = true;

    public string DbScenario
    {
        get
        {
            return Wizard.UseExistingDb ? "Existing" : "New";
        }
        set
        {
            // Any value other than "Existing", including null, selects a new database; the getter
            // then returns "New".
            Wizard.UseExistingDb = value == "Existing";
            BindingHelper.Notify(PropertyChanged, this);
        }
    }

    public FennonoDatabaseConnection dbConn { get; set; }

    public DbScenarioPage()
    {
        InitializeComponent();
    }

    public DbScenarioPage(FennonoDatabaseConnection fennonoDbConn)
    {
        InitializeComponent();
        dbConn = fennonoDbConn;
    }

    /// <summary>
    /// Creates a new DbTypePage on every Back click instead of returning to an earlier instance.
    /// </summary>
    public void OnBackClick()
    {
        PageNavigationRequested?.Invoke(this, new WizardPageNavigationRequestedEventArgs
        {
            DestinationPage = new DbTypePage(dbConn)
        });
    }


    public void OnCancelClick()
    {
    }

    public void OnNextClick()
    {
        PageNavigationRequested?.Invoke(this, new WizardPageNavigationRequestedEventArgs
        {
            DestinationPage = new CredentialsPage(dbConn)
        });
    }
}
