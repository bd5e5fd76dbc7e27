/*
 * Runs the SQL Server prerequisite checks for the main and log databases through a state manager
 * and shows their progress in a filtered list. The constructor builds a payload from both
 * connections, their drivers and the configuring user name, creates the state manager from it,
 * copies the manager's states into the bound collection and starts a first check.
 * UpdateStatesAsync runs again on focus and on Refresh, allows only one run at a time, toggles
 * IsLoading on the UI thread and records the first visible failure. When every state succeeds,
 * Next is enabled, and if AutomaticallyContinueToNextPage is set the page moves on to
 * DbInstallPage by itself.
 */
using Caliburn.Micro;
using Microsoft.Extensions.Logging;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Extensions;
using FennoNo.CSharp.Library.WPFUI;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using FennoNo.EasyConfigLogic.Database;
using FennoNo.EasyConfigLogic.Database.MSSQLStateInfo;
using FennoNo.EasyConfigLogic.Database.MSSQLStateInfo.Events;
using FennoNo.EasyConfigLogic.Log;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using FennoNo.EasyConfigLogic;

namespace CommonUiLibrary.Database.WizardPages;

/// <summary>
/// Interaction logic for DbPrerequisitiesCheckPage.xaml
/// </summary>
public partial class DbPrerequisitiesCheckPage : Page, INotifyPropertyChanged, IWizardPage, IHandle<StateManagerChangingRegistryDbConfigurationEvent>
{
    public int PageNumber => 4;
    private readonly MssqlContext _pageContext;
    protected ILogger Log { get; }

    public FennonoDatabaseConnection Connection => _pageContext.DbConnection;

    /// <summary>
    /// Builds a new collection from the context's list on every read, so later changes to that list
    /// show only when the binding reads the property again.
    /// </summary>
    public ObservableCollection<string> UsersRequiringAccessToDb => new(_pageContext.UsersRequieringAccessToDb);
    private readonly MSSQLInstallationStatesManager _stateManager;

    /// <summary>
    /// True while an UpdateStatesAsync run is active; it is tested and set under
    /// _updateStatesLocker so that overlapping triggers return at once instead of running the
    /// checks twice.
    /// </summary>
    private bool _isUpdateStateInProgress;

    /// <summary>
    /// Leaves _pageContext and _stateManager unset; only the empty state collection and the XAML
    /// are initialized.
    /// </summary>
    public DbPrerequisitiesCheckPage()
    {
        InitializeCollection();
        InitializeComponent();
    }

    public DbPrerequisitiesCheckPage(
        MssqlContext pageContext,
        IEventAggregator eventAggregator,
        ILogger<DbPrerequisitiesCheckPage> logger,
        Func<StatesPayload, MSSQLInstallationStatesManager> sqlStateManagerFactory)
    {
        _pageContext = pageContext;
        Log = logger;
        // The first log label appends "Log" to the main name, so a DbName of "fennono" gives labels
        // for "fennono" and "fennonoLog"; later runs take the log name from ToLogDb instead.
        SetCreationScriptLabels(Connection.DbName, $"{Connection.DbName}Log");

        // Must come before the states are copied below, because it replaces InstallationStates
        // with a new empty collection.
        InitializeCollection();

        var connFennoNo = Connection;
        var connLog = Connection.ToLogDb();

        var payload = CreatePayload(connFennoNo, connLog, pageContext.UserNameUsedForDbConfiguration);
        _stateManager = sqlStateManagerFactory.Invoke(payload);
        // The collection holds the same StateInfo objects the manager updates, so later runs
        // change the shown items in place; it is filled only here.
        Array.ForEach(_stateManager.InstallationStates, s => InstallationStates.Add(s));

        if (!DesignerProperties.GetIsInDesignMode(this))
        {
            DataContext = this;
        }

        InitializeComponent();

        IsLoading = false;

        // Lets the wizard read the button properties again once the page is built.
        ButtonStatesChanged?.Invoke(this, new EventArgs());

        eventAggregator.SubscribeOnPublishedThread(this);

        // Starts the first check without awaiting it; the constructor returns before the check
        // ends.
        RunAsyncHandled_UpdateState();
    }

    private void InitializeCollection()
    {
        var installationStatesCollection = new ObservableCollection<StateInfo>();
        InstallationStates = installationStatesCollection;

        var collectionView = CollectionViewSource.GetDefaultView(installationStatesCollection);
        // States whose IsVisible is false stay in the collection but are left out of the view the
        // XAML binds to.
        collectionView.Filter = i => ((StateInfo)i).IsVisible;
        InstallationStatesView = collectionView;
    }

    private StatesPayload CreatePayload(FennonoDatabaseConnection connFennoNo, FennonoDatabaseConnection connLog,
        string userName) => new(connFennoNo, connLog)
    {
        DriverFennoNo = FennoNoDbDriverFactory.Get(connFennoNo),
        DriverLog = FennoNoDbDriverFactory.Get(connLog),
        Username = userName
    };

    /// <summary>
    /// Focusing the page again re-runs the checks, for example after returning from another window.
    /// </summary>
    protected override void OnGotFocus(RoutedEventArgs e)
    {
        base.OnGotFocus(e);
        RunAsyncHandled_UpdateState();
    }

    /// <summary>
    /// Starts UpdateStatesAsync without awaiting it; any fault that escapes is logged together with
    /// the caller's line number, which CallerLineNumber supplies.
    /// </summary>
    private void RunAsyncHandled_UpdateState([CallerLineNumber] int sourceLine = -1)
    {
        UpdateStatesAsync().ContinueWith(t =>
        {
            if (t.IsFaulted)
            {
                Log.LogError(LoggerEvents.DbPrerequisities, t.Exception,
                    "Unexpeted errror UpdateStates [sourceLine={sourceLine}]", sourceLine);
            }
        });
    }

    /// <inheritdoc />
    public async Task UpdateStatesAsync(CancellationToken cancellationToken = default)
    {
        lock (_updateStatesLocker)
        {
            if (_isUpdateStateInProgress)
            {
                return;
            }

            _isUpdateStateInProgress = true;
        }

        // Shows the busy state and lets the wizard disable its buttons while the checks run;
        // IsNextButtonEnabled is read again in the finally block.
        await Dispatcher.InvokeAsync(() =>
        {
            IsLoading = true;

            ButtonStatesChanged?.Invoke(this, EventArgs.Empty);
        });

        try
        {
            try
            {
                // The connection is read from the shared context on every run, so a changed server
                // or database name is checked and shown in the labels.
                var connFennoNo = Connection;
                var connLog = Connection.ToLogDb();
                SetCreationScriptLabels(connFennoNo.DbName, connLog.DbName);

                var payload = CreatePayload(connFennoNo, connLog, _pageContext.UserNameUsedForDbConfiguration);

                await _stateManager.UpdateStatesAsync(payload);

                // Only a run in which every state succeeds can lead to automatic navigation.
                if (_stateManager.AllStatesSuccess)
                {
                    OnUpdateStatesSuccess();
                }
            }
            catch (Exception e)
            {
                // Records which check was current when the failure happened, for the log and the
                // message shown to the user.
                var state = _stateManager?.CurrentState.Type.ToString();
                Log.LogError(LoggerEvents.DbPrerequisities, e,
                    "UpdateStates cause error [state={state}]",
                    state);

                await this.Dispatcher.InvokeAsync(() =>
                {
                    DialogBox.Show(Window.GetWindow(this),
                        $"State {state} failed: {e.Message}",
                        Properties.Resources.GenericErrorTitle,
                        DialogBox.DialogLevels.Error);
                });
            }
        }
        finally
        {
            await Dispatcher.InvokeAsync(() =>
            {
                IsLoading = false;

                ButtonStatesChanged?.Invoke(this, EventArgs.Empty);
            });

            // Null when no visible state has failed, for example when all checks succeed.
            FirstFailedItem = _stateManager.InstallationStates.FirstOrDefault(x =>
                x.IsVisible && x.Status == StateInfoStatus.Failure);

            _isUpdateStateInProgress = false;
        }
    }

    /// <summary>
    /// Override this to change what happens after a fully successful run; by default it navigates
    /// only when AutomaticallyContinueToNextPage is true.
    /// </summary>
    protected virtual void OnUpdateStatesSuccess()
    {
        if (AutomaticallyContinueToNextPage)
        {
            OnNextClick();
        }
    }

    public ICollectionView InstallationStatesView { get; private set; }
    public ObservableCollection<StateInfo> InstallationStates { get; private set; }
    /// <summary>
    /// Next stays disabled until the state manager reports that every state succeeded.
    /// </summary>
    public bool IsNextButtonEnabled => _stateManager.AllStatesSuccess;
    public bool IsBackButtonEnabled => true;
    public bool IsCancelButtonEnabled => Constants.IsDatabaseConfigured;
    public bool IsFinished { get; } = false;

    private string _creationScriptDbMain;

    public string CreationScriptDbMainHyperLinkLabel
    {
        get { return _creationScriptDbMain; }
        set
        {
            if (!Equals(value, _creationScriptDbMain))
            {
                _creationScriptDbMain = value;
                BindingHelper.Notify(PropertyChanged, this);
            }
        }
    }

    private string _creationScriptDbLog;

    public string CreationScriptDbLogHyperLinkLabel
    {
        get { return _creationScriptDbLog; }
        set
        {
            if (!Equals(value, _creationScriptDbLog))
            {
                _creationScriptDbLog = value;
                BindingHelper.Notify(PropertyChanged, this);
            }
        }
    }

    private StateInfo _firstFailedItem;

    /// <summary>
    /// Compared by reference, because it always points at one of the manager's StateInfo objects.
    /// </summary>
    public StateInfo FirstFailedItem
    {
        get { return _firstFailedItem; }
        set
        {
            if (!ReferenceEquals(value, _firstFailedItem))
            {
                _firstFailedItem = value;
                BindingHelper.Notify(PropertyChanged, this);
            }
        }
    }

    private bool _isLoading;

    public bool IsLoading
    {
        get { return _isLoading; }
        set
        {
            if (value != _isLoading)
            {
                _isLoading = value;
                BindingHelper.Notify(PropertyChanged, this);
            }
        }
    }

    private bool _automaticallyContinueToNextPage;

    public bool AutomaticallyContinueToNextPage
    {
        get { return _automaticallyContinueToNextPage; }
        set
        {
            if (!Equals(value, _automaticallyContinueToNextPage))
            {
                _automaticallyContinueToNextPage = value;
                BindingHelper.Notify(PropertyChanged, this);
            }
        }
    }

    /// <summary>
    /// Both labels share one resource format string with the database name in its first
    /// placeholder.
    /// </summary>
    private void SetCreationScriptLabels(string dbName, string dbLogName)
    {
        CreationScriptDbMainHyperLinkLabel =
            string.Format(Properties.Resources.DbPrerequisitiesDbCreationScriptHyperLink, dbName);
        CreationScriptDbLogHyperLinkLabel =
            string.Format(Properties.Resources.DbPrerequisitiesDbCreationScriptHyperLink, dbLogName);
    }

    private readonly object _updateStatesLocker = new object();
    public event EventHandler ButtonStatesChanged;
    public event EventHandler<WizardPageNavigationRequestedEventArgs> PageNavigationRequested;
    public event PropertyChangedEventHandler PropertyChanged;

    public void OnBackClick()
    {
        if (PreviousPage != null)
        {
            PageNavigationRequested?.Invoke(this, new WizardPageNavigationRequestedEventArgs() { DestinationPage = PreviousPage });
        }
    }

    public void OnCancelClick()
    {
    }

    public void OnNextClick()
    {
        var dbConn = Connection;
        IWizardPage nextPage = new DbInstallPage(dbConn, _pageContext.ServiceAccount);

        // Raised through Dispatcher.Invoke so that navigation handlers run on the UI thread,
        // whether the call comes from the Next button or from a check run that ended successfully.
        Dispatcher.Invoke(() =>
            PageNavigationRequested?.Invoke(this, new WizardPageNavigationRequestedEventArgs()
            {
                DestinationPage = nextPage
            })
        );
    }

    /// <summary>
    /// Blank or whitespace text leaves the clipboard as it is; a clipboard failure is logged and
    /// shown in an error dialog instead of being thrown.
    /// </summary>
    public void CopyToClipBoard(string text)
    {
        try
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                Clipboard.SetText(text);
            }
        }
        catch (Exception e)
        {
            Log.LogError(LoggerEvents.DbPrerequisities, e, "Copy to clipboard failed");

            Dispatcher.Invoke(() =>
            {
                DialogBox.Show(Window.GetWindow(this), "Copy to clipboard failed",
                    Properties.Resources.GenericErrorTitle,
                    DialogBox.DialogLevels.Error);
            });
        }
    }

    private void Refresh_Click(object sender, RoutedEventArgs e)
    {
        RunAsyncHandled_UpdateState();
    }

    public IWizardPage PreviousPage { get; set; }

    /// <summary>
    /// A registry configuration change only makes the wizard read the button states again; it does
    /// not run the checks again.
    /// </summary>
    public async Task HandleAsync(StateManagerChangingRegistryDbConfigurationEvent message,
        CancellationToken ct)
    {
        ButtonStatesChanged?.Invoke(this, new EventArgs());
    }
}

/// <summary>
/// Holds a fixed list of seven sample states with result texts, one for each well-known check.
/// </summary>
public class DbPrerequisitiesDesignTime
{
    public DbPrerequisitiesDesignTime()
    {
        InstallationStates =
        [
            new StateInfo("SQL server", WellKnownStateInfo.ConnectToSqlServer) { Result = "connected" },
            new StateInfo("SQL version 2017 or higher", WellKnownStateInfo.VerifySqlVersion) { Result = "verified" },
            new StateInfo("DB 'fennono'", WellKnownStateInfo.VerifyFennonoDbExistence) { Result = "found" },
            new StateInfo("DB 'fennonoLog'", WellKnownStateInfo.VerifyFennonoLogDbExistence) { Result = "found" },
            new StateInfo("User access to DB 'fennono'", WellKnownStateInfo.VerifyFennonoDbAccess) { Result = "granted" },
            new StateInfo("User access to DB 'fennonoLog'", WellKnownStateInfo.VerifyFennonoLogDbAccess) { Result = "granted" },
            new StateInfo("Windows Registry settings", WellKnownStateInfo.RegistryValuesUpdated) { Result = "success" },
        ];
    }

    public ObservableCollection<StateInfo> InstallationStates { get; set; }
}
