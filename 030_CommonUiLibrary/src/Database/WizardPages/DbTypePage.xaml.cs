/*
 * Lets the user choose between the embedded Firebird engine and a SQL Server engine, and on Next
 * prepares the shared connection for that choice on a background task. For SQL Server, the
 * connection is switched to integrated security on port 1433 and passed inside an MssqlContext to
 * SelectServiceAccountPage. For Firebird, the connection may be filled from application settings,
 * and the admin user, registry record, main database and log database created, before
 * DbInstallPage opens under LocalSystem. IsLoading, ButtonStatesChanged and Wizard.PreventClose
 * are set before the work and always reset on the UI thread after it, even on failure. A clone of
 * the starting connection, kept only when a database is already configured, drives undo and the
 * Firebird-to-SQL-Server cleanup.
 */
using System.ComponentModel;
using System.IO;
using System.Security.Principal;
using System.Windows.Controls;
using System.Windows.Threading;
using CommonUiLibrary.Properties;
using CommonUiLibrary.Tools;
using CommonUiLibrary.UserControls;
using FennoNo.CSharp.Library.WPFUI;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using FennoNo.CSharp.Library.WPFUI.Models;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Database;
using FennoNo.CSharp.Library.DbDriver.Database;

namespace CommonUiLibrary.Database.WizardPages
{
    /// <summary>
    /// Interaction logic for DbTypePage.xaml
    /// </summary>
    public partial class DbTypePage : Page, INotifyPropertyChanged, IWizardPage
    {
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(typeof(DbTypePage));

        #region Back Navigation
        /// <summary>
        /// this property should be checked in order to hide back button
        /// </summary>
        public static bool BackAllowed { get; set; }
        #endregion

        #region IWizardPage implementation
        public event EventHandler ButtonStatesChanged;
        public event EventHandler<WizardPageNavigationRequestedEventArgs> PageNavigationRequested;

        /// <summary>
        /// Reads and writes the static BackAllowed, so setting it on one instance changes it for
        /// every DbTypePage.
        /// </summary>
        public bool IsBackButtonEnabled
        {
            get { return BackAllowed; }
            set { BackAllowed = value; }
        }
        public bool IsCancelButtonEnabled { get { return _isCancelButtonEnabled; } }
        public bool IsNextButtonEnabled { get { return _isNextButtonEnabled; } }
        public bool IsFinished { get { return false; } }
        #endregion

        #region Constructor

        /// <summary>
        /// Captured once per instance at construction; Cancel is offered only if a database was
        /// already configured at that moment.
        /// </summary>
        private readonly bool _isCancelButtonEnabled = Constants.IsDatabaseConfigured;
        private readonly bool _isNextButtonEnabled = true;

        public DbTypePage()
        {
            this.InitializeComponent();
        }

        public DbTypePage(FennonoDatabaseConnection fennonoDbConn)
        {
            // A passed connection is edited in place and its driver preselected; otherwise a new
            // connection is created and the default choice depends on whether the Firebird service
            // is installed.
            if (fennonoDbConn is not null)
            {
                this.dbConn = fennonoDbConn;
                this.DbTypeSelected = this.dbConn.DbDriver.ToString();
            }
            else
            {
                this.dbConn = new FennonoDatabaseConnection();
                this.DbTypeSelected = Constants.isFbServiceInstalled ? "FB" : "MSSQL";
            }
            // The snapshot is taken before any edits, so UndoConnection and the driver-switch
            // check in OnNextClick see the settings as they were when the page opened.
            if (Constants.IsDatabaseConfigured)
            {
                this._previousConn = (FennonoDatabaseConnection)this.dbConn.Clone();
            }
            this.InitializeComponent();
            this.IsLoading = false;
        }

        #endregion

        #region Message handling

        public void OnBackClick()
        {
        }

        public void OnCancelClick()
        {
            // this page is deemed initial, no settings were made, nothing to undo
        }
        #endregion


        /// <summary>
        /// Use appsettings.config values
        /// </summary>
        public void UseDefaultConnectionValues()
        {
            // Overwrites address, user, password, database name and port with the Firebird master
            // values from application settings; OnNextClick calls this before creating the
            // Firebird databases.
            this.dbConn.Address = Properties.Settings.Default.FbMasterAddress;
            this.dbConn.Username = Properties.Settings.Default.FbMasterUser;
            this.dbConn.Password = Properties.Settings.Default.FbMasterPassword;
            this.dbConn.DbName = Properties.Settings.Default.FbMasterDbName;
            this.dbConn.Port = Properties.Settings.Default.FbMasterPort;
        }

        /// <summary>
        /// Log database connection settings
        /// </summary>
        public FennonoDatabaseConnection SetupLogDbConnection()
        {
            // Copies address, credentials and port from the current connection, but builds the
            // name from the settings value plus "log" rather than from dbConn.DbName, which in
            // OnNextClick already holds a full file path; with a setting of main the name is
            // mainlog. IsMainDatabase false marks it as the log database.
            FennonoDatabaseConnection dbConnToSetup = new FennonoDatabaseConnection();
            dbConnToSetup.Address = this.dbConn.Address;
            dbConnToSetup.Username = this.dbConn.Username;
            dbConnToSetup.Password = this.dbConn.Password;
            dbConnToSetup.DbName = $"{Properties.Settings.Default.FbMasterDbName}log";
            dbConnToSetup.Port = this.dbConn.Port;
            dbConnToSetup.IsMainDatabase = false;

            return dbConnToSetup;
        }

        #region Message handling

        public void OnNextClick()
        {
            // Busy state is raised and the host notified before any work starts; the final
            // UI-thread block resets both.
            this.IsLoading = true;
            if (ButtonStatesChanged is not null)
                ButtonStatesChanged(this, System.EventArgs.Empty);

            // Stops the wizard from closing until the background task's final block clears it.
            Wizard.PreventClose = true;

            // Database work runs off the UI thread; navigation and page updates go back through
            // Dispatcher.Invoke.
            Task.Run(async () =>
            {
                try
                {
                    switch (this.dbConn.DbDriver)
                    {
                        case FennonoDatabaseConnection.DbDriverTypes.MssqlDriverT:
                            {
                                // Only when a previously configured Firebird connection is moved
                                // to SQL Server: address, user, password and name are blanked, and
                                // the old Firebird password is stored through InstallHelper first.
                                if (this._previousConn is not null && this._previousConn.DbDriver is FennonoDatabaseConnection.DbDriverTypes.FbDriverT)
                                {
                                    this.dbConn.Address = this.dbConn.Username = this.dbConn.Password = this.dbConn.DbName = String.Empty;
                                    InstallHelper.StoreFbCredential(this._previousConn.Password);
                                }
                                // SQL Server always uses an existing database with Windows
                                // authentication on port 1433, whatever was set before.
                                this.dbConn.Port = 1433;
                                this.dbConn.DbSetupType = FennonoDatabaseConnection.DbSetupTypes.SetupTypeUseExisting;
                                this.dbConn.IntegratedSecurity = true;
                                Wizard.UseExistingDb = true;

                                // The next page gets the shared connection plus the Account value
                                // read from DataContext; the as cast gives null when that value is
                                // not a string.
                                this.Dispatcher.Invoke(() =>
                                {
                                    PageNavigationRequested?.Invoke(this,
                                        new WizardPageNavigationRequestedEventArgs()
                                        {
                                            DestinationPage = new SelectServiceAccountPage(new MssqlContext()
                                            {
                                                DbConnection = this.dbConn,
                                                UserNameUsedForDbConfiguration = FennoNo.CSharp.Library.WPFUI.BindingHelper.GetPropertyValue(DataContext, "Account") as String,
                                            })
                                            {
                                                PreviousPage = this
                                            }
                                        });
                                });
                                break;
                            }
                        case FennonoDatabaseConnection.DbDriverTypes.FbDriverT:
                            {
                                this.dbConn.DbSetupType = FennonoDatabaseConnection.DbSetupTypes.SetupTypeInstallUnattended;
                                this.dbConn.IntegratedSecurity = false;

                                // Use appsettings.config values for connection parameters
                                if (Constants.IsDatabaseConfigured == false || Constants.IsFirebirdSupported == false)
                                {
                                    // The creation sequence runs when no database is configured
                                    // yet, or when Firebird is not supported; otherwise the
                                    // existing setup is kept and only navigation follows.
                                    this.UseDefaultConnectionValues();
                                    
                                    // Check if FB users were already set outside of the Configurator
                                    if (Constants.IsFirebirdSupported == false && Constants.IsDatabaseConfigured)
                                    {
                                        var pwdToUse = InstallHelper.LoadFbCredential();
                                        // A non-empty stored password that differs from the
                                        // settings value wins; an empty or equal one leaves the
                                        // settings password in place.
                                        this.dbConn.Password = (!string.IsNullOrEmpty(pwdToUse) && this.dbConn.Password != pwdToUse) ? pwdToUse : this.dbConn.Password;
                                    }
                                    
                                    // The admin user and registry record are created while DbName
                                    // is still the bare settings name; it becomes a file path only
                                    // afterwards.
                                    await InstallHelper.CreateDbAdminUserAsync(this.dbConn);
                                    if (!await InstallHelper.CreateDbRegistryRecordAsync(this.dbConn))
                                        throw new InvalidOperationException("Unable to create database registry record");
                                    // With a setting of main, DbName becomes main.fdb in the data
                                    // folder; the main database is created there before the sweep
                                    // update with true.
                                    this.dbConn.DbName = Path.Combine(Constants.FennoNoDataFolder, $"{this.dbConn.DbName}.fdb");
                                    await FennoNoDbDriverFactory.Get(this.dbConn).CreateFennoNoDbAsync();
                                    await UpgradeHelper.UpdateDbSweepAsync(true);

                                    var logDbConn = this.SetupLogDbConnection();
                                    var logDbDriver = FennoNoDbDriverFactory.Get(logDbConn);
                                    // The log database follows the same pattern, e.g. mainlog.fdb
                                    // in the data folder, then the sweep update with false.
                                    logDbConn.DbName = Path.Combine(Constants.FennoNoDataFolder, $"{logDbConn.DbName}.fdb");
                                    await logDbDriver.CreateFennoNoDbAsync();
                                    await UpgradeHelper.UpdateDbSweepAsync(false);

                                }

                                this.Dispatcher.Invoke(() =>
                                {
                                    // The password handed to DbInstallPage is always reloaded from
                                    // the stored Firebird credential, replacing any value set
                                    // above.
                                    this.dbConn.Password = InstallHelper.LoadFbCredential();
                                    var nextPage = new DbInstallPage(
                                        this.dbConn,
                                        new SelectedAccount(ServiceAccountType.LocalSystem));

                                    PageNavigationRequested?.Invoke(this,
                                        new WizardPageNavigationRequestedEventArgs()
                                        {
                                            DestinationPage = nextPage
                                        });
                                });
                                break;
                            }
                        default:
                            {
                                // Any other driver does no work and goes straight to the reset
                                // block.
                                break;
                            }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the steps above is logged at Info level and shown with a
                    // link to the log; no navigation is raised, so the user stays on this page.
                    DbTypePage.log.Info("Failed database connection", ex);
                    System.Text.StringBuilder message = new System.Text.StringBuilder(Properties.Resources.DatabaseConnectionFailed);
                    message.Append(' ');
                    message.Append(Properties.Resources.DetailsInTheLogFile);
                    DialogTools.ShowMessageWithLogLink(message.ToString(), Properties.Resources.ConnectionFailed);
                }
                // Runs after both success and failure: restores the idle state, refreshes the
                // buttons and lets the wizard close again.
                this.Dispatcher.Invoke(() =>
                {
                    this.IsLoading = false;
                    if (ButtonStatesChanged is not null)
                        ButtonStatesChanged(this, System.EventArgs.Empty);

                    Wizard.PreventClose = false;
                });
            });
        }
        #endregion

        /// <summary>
        /// Null unless a database was configured when the page was built.
        /// </summary>
        private readonly FennonoDatabaseConnection _previousConn;
        /// <summary>
        /// Replaces the working connection with a fresh clone of the snapshot, so repeated undos
        /// start from the same values, then refreshes the selection binding; with no snapshot it
        /// does nothing.
        /// </summary>
        public void UndoConnection()
        {
            if (_previousConn is not null)
            {
                this.dbConn = (FennonoDatabaseConnection)_previousConn.Clone();
                FennoNo.CSharp.Library.WPFUI.BindingHelper.Notify(this.PropertyChanged, this, "DbTypeSelected");
            }
        }


        #region Bindings

        public event PropertyChangedEventHandler PropertyChanged;

        public FennonoDatabaseConnection dbConn { get; set; }
        public string DbTypeSelected
        {
            get
            {
                // The selection is the driver's enum name, so the view and dbConn.DbDriver stay in
                // step.
                var btnValue = dbConn.DbDriver.ToString();
                if (string.IsNullOrEmpty(btnValue))
                    btnValue = "Firebird";
                return btnValue;
            }
            set
            {
                // Enum.Parse throws for a string that is not a DbDriverTypes member; the parsed
                // value is written straight to the shared connection.
                this.dbConn.DbDriver = (FennonoDatabaseConnection.DbDriverTypes)Enum.Parse(typeof(FennonoDatabaseConnection.DbDriverTypes), value);
                FennoNo.CSharp.Library.WPFUI.BindingHelper.Notify(this.PropertyChanged, this, "DbTypeSelected");
            }
        }
        private bool _isLoading;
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
}
