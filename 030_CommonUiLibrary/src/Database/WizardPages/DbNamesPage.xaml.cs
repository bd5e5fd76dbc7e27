/*
 * Implements the wizard page where a database name is entered and then checked. Typing and pasting
 * into the name box are limited to ASCII letters and digits, and Next is enabled only while the
 * connection's database name is non-empty. When Next is clicked, a background task checks the
 * server. When an existing database is reused, it also checks that both the main database and the
 * log database exist. It then stores the server's release year on the shared connection. The
 * `MssqlContext` passed in is handed on unchanged to the previous and next pages, and every UI
 * update from the background task goes through the Dispatcher.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Caliburn.Micro;
using CommonUiLibrary.Tools;
using log4net;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Extensions;
using FennoNo.CSharp.Library.DbDriver.Providers;
using FennoNo.CSharp.Library.WPFUI;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using FennoNo.EasyConfigLogic;

namespace CommonUiLibrary.Database.WizardPages
{
    public partial class DbNamesPage : Page, INotifyPropertyChanged, IWizardPage
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DbNamesPage));
        private bool _isNextButtonEnable;
        private bool _isLoading;
        /// <summary>
        /// Shared wizard state holding the connection and the users that need access; it is set
        /// only by the constructor that takes a context.
        /// </summary>
        private readonly MssqlContext _pageContext;

        /// <summary>
        /// Raised whenever the host should re-read the Back, Next and Cancel states, including
        /// around the loading phase of `OnNextClick`.
        /// </summary>
        public event EventHandler ButtonStatesChanged;
        public event EventHandler<WizardPageNavigationRequestedEventArgs> PageNavigationRequested;

        public int PageNumber => 3;
        public IWizardPage PreviousPage { get; set; }
        public bool IsBackButtonEnabled => true;
        /// <summary>
        /// Cancel is offered only once a database is already configured.
        /// </summary>
        public bool IsCancelButtonEnabled => Constants.IsDatabaseConfigured;
        public bool IsNextButtonEnabled
        {
            get
            {
                return _isNextButtonEnable;
            }
            private set
            {
                // The event fires only on a real change and is marshalled to the UI thread so the
                // host can update its buttons.
                if (_isNextButtonEnable != value)
                {
                    _isNextButtonEnable = value;
                    Dispatcher.Invoke(() =>
                    {
                        this.ButtonStatesChanged?.Invoke(this, EventArgs.Empty);
                    });
                }
            }
        }
        public bool IsFinished => false;
        public FennonoDatabaseConnection dbConn => _pageContext.DbConnection;
        /// <summary>
        /// Each read returns a new collection copied from the context, so changes to the returned
        /// collection do not reach the context.
        /// </summary>
        public ObservableCollection<string> UsersRequiringAccessToDb => new ObservableCollection<string> (_pageContext.UsersRequieringAccessToDb);
        /// <summary>
        /// Each user is quoted and the names are comma-joined, so users a and b become 'a', 'b'
        /// inside the resource text.
        /// </summary>
        public string GrantUserDatabaseAccessMessage => string.Format(Properties.Resources.GrantUserDatabaseAccess, string.Join(", ", _pageContext.UsersRequieringAccessToDb.Select(user => $"'{user}'").ToArray()));
        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }
            set
            {
                _isLoading = value;
                // Every set raises `PropertyChanged`, even when the value is unchanged.
                BindingHelper.Notify(PropertyChanged, this, "IsLoading");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <exclude />
        public DbNamesPage()
        {
            // Leaves `_pageContext` unset, so members that read `dbConn` cannot be used on this
            // instance.
            this.InitializeComponent();
        }

        public DbNamesPage(MssqlContext pageContext)
        {
            this._pageContext = pageContext;
            this.InitializeComponent();
            // Seeds the Next state from the name already held in the context.
            this.SetIsNextButtonEnabled();
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // The box exists only after `InitializeComponent`, so the paste hooks are attached
            // here, ahead of the box's own paste handling.
            CommandManager.AddPreviewCanExecuteHandler(DatabaseNameBox, new CanExecuteRoutedEventHandler(DatabaseNameBox_PreviewCommandCanExecute));
            CommandManager.AddPreviewExecutedHandler(DatabaseNameBox, new ExecutedRoutedEventHandler(DatabaseNameBox_PreviewCommandExecute));
        }

        public void OnBackClick()
        {
            // Reuses the page that led here when it is a `SelectServiceAccountPage`; otherwise it
            // builds a new one over the same context.
            this.PageNavigationRequested?.Invoke(this, new WizardPageNavigationRequestedEventArgs
            {
                DestinationPage = PreviousPage as SelectServiceAccountPage ?? new SelectServiceAccountPage(this._pageContext)
            });
        }

        public void OnCancelClick()
        {
            
        }

        public void OnNextClick()
        {
            // Loading is raised first, and the host is told to re-read the button states before
            // the slow checks start.
            IsLoading = true;
            this.ButtonStatesChanged?.Invoke(this, EventArgs.Empty);

            
            // The connection checks run off the UI thread, so every later UI change is routed
            // through the Dispatcher.
            Task.Run(async () =>
            {
                // A second connection for the log database is derived from the main one, and each
                // connection gets its own driver.
                var dbConnLog = dbConn.ToLogDb();
                var driver = FennoNo.EasyConfigLogic.Database.FennoNoDbDriverFactory.Get(dbConn);
                var driverLog = FennoNo.EasyConfigLogic.Database.FennoNoDbDriverFactory.Get(dbConnLog);
                try
                {
                    // The server check runs first, and any exception it throws ends in one of the
                    // catch blocks below.
                    await driver.CheckFennoNoDatabaseServerConnectionAsync();
                    // When reusing existing databases, both must exist; the first one missing
                    // shows its own name and stops the flow.
                    if (Wizard.UseExistingDb)
                    {
                        if (!await driver.CheckFennoNoDatabaseConnectionAsync())
                        {
                            this.ShowDialogDbDoesntExist(dbConn.DbName);
                            return;
                        }

                        if (!await driverLog.CheckFennoNoDatabaseConnectionAsync())
                        {
                            this.ShowDialogDbDoesntExist(dbConnLog.DbName);
                            return;
                        }
                    }

                    //now it is OK to call it because DB connection is OK or it doesn't exists (IsNewDb == true)
                    var mssql = (MsSqlFennoNoDbDriver)driver;
                    // The cast to `MsSqlFennoNoDbDriver` throws if the factory returns another
                    // type, and that exception lands in the general catch.
                    int releaseYear = await mssql.GetMsSqlServerReleaseYearAsync();
                    // To be sure we're returning DB release year
                    dbConn.ReleaseYear = releaseYear;
                }
                catch (UnsupporterMsSqlServerException ex)
                {
                    // The unsupported-version case has to be caught before the general `Exception`
                    // catch, and it formats its message with 2016.
                    log.Info("Failed database connection", ex);
                    StringBuilder message = new StringBuilder(string.Format(Properties.Resources.ErrorMSSQLServerVersion, 2016));
                    message.Append(' ');
                    message.Append(Properties.Resources.DetailsInTheLogFile);
                    DialogTools.ShowMessageWithLogLink(message.ToString(), Properties.Resources.ConnectionFailed, false);
                    // Loading is reset on the UI thread so the page is usable again after the
                    // error dialog.
                    Dispatcher.Invoke(() =>
                    {
                        IsLoading = false;
                        this.ButtonStatesChanged?.Invoke(this, EventArgs.Empty);
                    });
                    return;
                }
                catch (Exception ex)
                {
                    // Each failure path logs at Info level, shows a dialog linking to the log, and
                    // resets loading without navigating.
                    log.Info("Failed database connection", ex);
                    StringBuilder message = new StringBuilder(Properties.Resources.DatabaseConnectionFailed);
                    message.Append(' ');
                    message.Append(Properties.Resources.DetailsInTheLogFile);
                    DialogTools.ShowMessageWithLogLink(message.ToString(), Properties.Resources.ConnectionFailed, false);
                    Dispatcher.Invoke(() =>
                    {
                        IsLoading = false;
                        this.ButtonStatesChanged?.Invoke(this, EventArgs.Empty);
                    });
                    return;
                }

                // This point is reached only when every check passed and the release year has been
                // stored.
                this.Dispatcher.Invoke(() =>
                {
                    // The next page comes from an IoC factory and receives the same context, so it
                    // sees the updated `ReleaseYear`.
                    var nextPage = IoC.Get<Func<MssqlContext, DbPrerequisitiesCheckPage>>().Invoke(this._pageContext);
                    // Setting `PreviousPage` lets Back on the next page return to this instance.
                    nextPage.PreviousPage = this;
                    IsLoading = false;
                    this.ButtonStatesChanged?.Invoke(this, EventArgs.Empty);
                    this.PageNavigationRequested?.Invoke(this, new WizardPageNavigationRequestedEventArgs
                    {
                        DestinationPage = nextPage
                    });
                });
            });
        }

        /// <summary>
        /// Called from the background task; its return also ends the caller's lambda, so no
        /// navigation follows.
        /// </summary>
        private void ShowDialogDbDoesntExist(string dbname)
        {
            StringBuilder message = new StringBuilder(string.Format(Properties.Resources.DbDoesntExist, dbname));
            // `Dispatcher.Invoke` is synchronous, so loading is reset only after the user closes
            // the dialog.
            this.Dispatcher.Invoke(() =>
              {
                  return DialogBox.Show(Window.GetWindow(this), message.ToString(), Properties.Resources.ConnectionFailed, DialogBox.DialogLevels.Error, DialogBox.DialogButtons.OK, null, null, null);
              });
            Dispatcher.Invoke(() =>
            {
                IsLoading = false;
                this.ButtonStatesChanged?.Invoke(this, EventArgs.Empty);
            });
        }

        private void DatabaseNameBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Typed text that is not made up only of letters and digits is swallowed.
            e.Handled = !MatchDatabaseName(e.Text);
        }

        private void DatabaseNameBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space is blocked separately at key-down, in addition to the text-input check.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        private void DatabaseNameBox_PreviewCommandExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // Only the clipboard text is validated, not the box's current content: pasting Db01
            // goes through, but Db_01 is refused because of the underscore.
            if (e.Command == ApplicationCommands.Paste)
            {
                var text = Clipboard.GetText();
                if (!MatchDatabaseName(text))
                {
                    DialogBox.Show(Window.GetWindow(this), Properties.Resources.DlgDatabaseNameForbiddenCharacters, Properties.Resources.DatabaseName, DialogBox.DialogLevels.Error, DialogBox.DialogButtons.OK);
                    e.Handled = true;
                }
            }
        }

        private void DatabaseNameBox_PreviewCommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (e.Command == ApplicationCommands.Paste)
            {
                var text = Clipboard.GetText();
                // Paste is offered only when the clipboard holds non-empty text.
                e.CanExecute = !string.IsNullOrEmpty(text);
                e.Handled = true;
            }
        }

        private bool MatchDatabaseName(string text)
        {
            // Requires one or more ASCII letters or digits, so an empty string fails, and matching
            // is limited to a 1000 ms timeout.
            return GeneratedRegexes.DatabaseName().IsMatch(text);
        }

        private void SetIsNextButtonEnabled()
        {
            // Next depends on the context's `DbName`, not on the box text directly.
            IsNextButtonEnabled = (!string.IsNullOrEmpty(dbConn.DbName));
        }

        private void DatabaseNameBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Re-evaluated after every key release in the box, so Next follows the name as it is
            // edited.
            SetIsNextButtonEnabled();
        }

        private static partial class GeneratedRegexes
        {
            /// <summary>
            /// Source-generated regex; because it needs partial declarations, this nested class is
            /// declared partial.
            /// </summary>
            [GeneratedRegex("^[a-zA-Z0-9]+$", RegexOptions.CultureInvariant, 1000)]
            public static partial Regex DatabaseName();
        }
    }
}
