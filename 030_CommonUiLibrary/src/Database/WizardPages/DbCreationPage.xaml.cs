/*
 * Lets the user enter server credentials, then on Next checks on a worker thread whether the
 * database named in the incoming connection exists. A successful check only warns that the
 * database already exists. A does-not-exist error leads to a confirmation dialog, creation of the
 * main and log databases with connection retries, and navigation to the install page.
 * ReadConnection holds the settings received from the previous page, while WriteConnection
 * collects the typed username and is filled from ReadConnection before each check. UI changes go
 * through the Dispatcher because the work runs inside Task.Run.
 */
using CommonUiLibrary.Properties;
using CommonUiLibrary.Tools;
using log4net;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.WPFUI;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using FennoNo.EasyConfigLogic.Database;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using FennoNo.CSharp.Library.DbDriver.Exceptions;

namespace CommonUiLibrary.Database.WizardPages
{
    public partial class DbCreationPage : Page, INotifyPropertyChanged, IWizardPage
    {
        /// <summary>
        /// Starts false, so Next stays disabled until InputBox_KeyUp sees both a username and a
        /// password.
        /// </summary>
        private bool _isNextButtonEnable = false;
        /// <summary>
        /// Created here rather than passed in, and its Username is bound two-way to
        /// ServerUsernameBox in the XAML.
        /// </summary>
        private FennonoDatabaseConnection _writeConnection = new FennonoDatabaseConnection();
        private FennonoDatabaseConnection _readConnection;
        private bool _isLoading;
        private string _dbTypeSelected;
        private readonly static ILog log = LogManager.GetLogger(typeof(DbCreationPage));

        public FennonoDatabaseConnection ReadConnection
        {
            get => _readConnection; 
            set
            {
                _readConnection = value;
                BindingHelper.Notify(PropertyChanged, this, nameof(ReadConnection));
            }
        }
        public FennonoDatabaseConnection WriteConnection
        {
            get => _writeConnection;
            set 
            { 
                _writeConnection = value;
                BindingHelper.Notify(PropertyChanged, this, nameof(WriteConnection));
            }
        }

        public DbCreationPage(FennonoDatabaseConnection connection)
        {
            InitializeComponent();
            ReadConnection = connection;
            // Only the driver string is copied now so WriteConnection uses the same driver as
            // ReadConnection; address, port, name and credentials are copied later in OnNextClick.
            WriteConnection.DbDriverString = ReadConnection.DbDriverString;
        }



        private bool _isBackButtonEnabled = true;
        public bool IsBackButtonEnabled => _isBackButtonEnabled;
        public bool IsCancelButtonEnabled => true;
        public bool IsNextButtonEnabled => _isNextButtonEnable;
        public bool IsFinished => false;
        public bool IsLoading
        {
            get => _isLoading; 
            set 
            { 
                _isLoading = value;
                BindingHelper.Notify(PropertyChanged, this, nameof(IsLoading));
                // InvertedIsLoading is derived from IsLoading and has no setter, so it must be
                // notified here for bindings on it to refresh.
                BindingHelper.Notify(PropertyChanged, this, nameof(InvertedIsLoading));
            }
        }
        public bool InvertedIsLoading => !IsLoading;
        public string DbTypeSelected
        {
            get => _dbTypeSelected;
            set
            {
                _dbTypeSelected = value;
                BindingHelper.Notify(PropertyChanged, this, nameof(DbTypeSelected));
            }
        }
        public event EventHandler ButtonStatesChanged;
        public event EventHandler<WizardPageNavigationRequestedEventArgs> PageNavigationRequested;

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnBackClick()
        {
            // Returns to the credentials page with ReadConnection, the settings this page
            // received.
            PageNavigationRequested?.Invoke(this, new WizardPageNavigationRequestedEventArgs { DestinationPage = new CredentialsPage(ReadConnection) });
        }
        public void OnCancelClick()
        {

        }

        /// <summary>
        /// Builds the log database connection from ReadConnection's address, port and driver, with
        /// credentials chosen by the same ReleaseYear rule as OnNextClick. The name is the main
        /// name with "log" appended, e.g. DbName "Data" gives "Datalog", and IsMainDatabase is
        /// false.
        /// </summary>
        protected FennonoDatabaseConnection SetupLogDbConnection()
        {
            FennonoDatabaseConnection logConnection = new FennonoDatabaseConnection();
            logConnection.Address = ReadConnection.Address;
            logConnection.Password = ReadConnection.ReleaseYear >= 2017 ? ReadConnection.Password : Dispatcher.Invoke(() => ServerPasswordBox.Password);
            logConnection.Username = ReadConnection.ReleaseYear >= 2017 ? ReadConnection.Username : WriteConnection.Username;
            logConnection.DbName = ReadConnection.DbName + "log";
            logConnection.Port = ReadConnection.Port;
            logConnection.DbDriver = ReadConnection.DbDriver;
            logConnection.IsMainDatabase = false;
            logConnection.DbDriverString = ReadConnection.DbDriverString;
            return logConnection;
        }


        public void OnNextClick()
{
    // Back, closing and the loading state are locked before the background work starts; the
    // finally block below restores all of them on the UI thread whatever the outcome.
    _isBackButtonEnabled = false;
    IsLoading = true;
    ButtonStatesChanged?.Invoke(this, EventArgs.Empty);

    Wizard.PreventClose = true;

    Task.Run(() =>
    {
        WriteConnection.Address = ReadConnection.Address;
        WriteConnection.Port = ReadConnection.Port;
        WriteConnection.DbName = ReadConnection.DbName;
        WriteConnection.DbDriver = ReadConnection.DbDriver;
        // When ReleaseYear is 2017 or later both credentials come from ReadConnection; otherwise
        // the password comes from the password box and the username stays as typed into the bound
        // text box.
        WriteConnection.Password = ReadConnection.ReleaseYear >= 2017 ? ReadConnection.Password : Dispatcher.Invoke(() => ServerPasswordBox.Password);
        if (ReadConnection.ReleaseYear >= 2017)
        {
            WriteConnection.Username = ReadConnection.Username;
        }

        IFennoNoDbManagement driver = FennoNoDbDriverFactory.Get(WriteConnection);
        try
        {
            // Returning without an exception means the database already exists, so only a warning
            // is shown and the page stays where it is.
            driver.CheckFennoNoDatabaseConnection();
            Dispatcher.Invoke(() =>
            {
                DialogBox.Show(Window.GetWindow(this), Properties.Resources.DbExistsError, Properties.Resources.ExistingDatabase);
            });
        }
        catch (FennonoDatabaseException ex) when (ex.ErrorReason == FennonoDatabaseException.ErrorType.DbDoesntExist)
        {
            // Only the does-not-exist error leads to creation; the filter lets every other
            // FennonoDatabaseException fall through to the next catch.
            CreateNewDatabase(driver);
        }
        catch (FennonoDatabaseException ex)
        {
            log.Info("Failed database connection", ex);


            StringBuilder sb = new StringBuilder(ResourcesMessages.GetMessage("DatabaseConnectionFailed"));
            sb.Append(' ').Append(ResourcesMessages.GetMessage("DetailsInTheLogFile"));

            DialogTools.ShowMessageWithLogLink(sb.ToString(), Properties.Resources.ConnectionFailed);
        }
        finally
        {
            Dispatcher.Invoke(() =>
            {
                _isBackButtonEnabled = true;
                IsLoading = false;
                ButtonStatesChanged?.Invoke(this, EventArgs.Empty);
                Wizard.PreventClose = false;
            });
        }
    });
}


        public bool CreateNewDatabase(IFennoNoDbManagement driver)
        {
            try
            {
                // Defaults to Cancel, so any dialog result other than Ok, including closing the
                // dialog, ends without creating anything.
                DialogBox.Buttons action = DialogBox.Buttons.Cancel;
                Dispatcher.Invoke(() => 
                { 
                    action = DialogBox.Show(Window.GetWindow(this), string.Format(Properties.Resources.CreateDatabaseQuestion, ReadConnection.DbName), Properties.Resources.CreateDatabase, buttons: DialogBox.DialogButtons.OkCancel); 
                });
                if (action != DialogBox.Buttons.Ok)
                {
                    return false;
                }
                
                // The registry record is written first, then the main database is created and
                // reached, and only then the log database; a failure at any step skips the rest
                // and lands in the catches below.
                if (!InstallHelper.CreateDbRegistryRecord(ReadConnection))
                    throw new InvalidOperationException("Unable to create database registry record");
                driver.CreateFennoNoDb();
                RetryDatabaseConnection(driver);

                IFennoNoDbManagement logDriver = FennoNoDbDriverFactory.Get(SetupLogDbConnection());
                logDriver.CreateFennoNoDb();
                RetryDatabaseConnection(logDriver);


                Dispatcher.Invoke(() =>
                {
                    // Navigation runs on the UI thread. The finally block in OnNextClick still
                    // runs afterwards and resets the buttons.
                    PageNavigationRequested?.Invoke(this, new WizardPageNavigationRequestedEventArgs() { DestinationPage = new DbInstallPage(ReadConnection) });
                });
                return true;
            }
            catch (FennonoDatabaseException ex)
            {
                log.Info("Database creation encountered an error", ex);
                DialogTools.ShowMessageWithLogLink(GetCreateDatabaseErrorMessage(), Properties.Resources.CreatingDatabase);
            }
            catch (SqlException ex)
            {
                log.Error(String.Format("Something wrong in sql initialization process. SQL: {0}", ex.Number), ex);
                DialogTools.ShowMessageWithLogLink(GetCreateDatabaseErrorMessage(), Properties.Resources.InitializingDatabase);
            }
            catch (Exception ex)
            {
                log.Error("Something wrong in db initialization process.", ex);
                DialogTools.ShowMessageWithLogLink(GetCreateDatabaseErrorMessage(), Properties.Resources.InitializingDatabase);
            }
            return false;
        }


        private static string GetCreateDatabaseErrorMessage()
        {
            StringBuilder sb = new StringBuilder(ResourcesMessages.GetMessage("DatabaseInitializationError"));
            sb.Append(Environment.NewLine).Append(ResourcesMessages.GetMessage("DetailsInTheLogFile"));
            return sb.ToString();
        }

        /// <summary>
        /// Polls the new database for up to 10 attempts because it may not answer right after
        /// creation. Errors that HandleFennonoDatabaseException rejects are rethrown at once. Other
        /// exceptions wait 2 seconds and count as an attempt. Running out of attempts throws a
        /// FennonoDatabaseException.
        /// </summary>
        private void RetryDatabaseConnection(IFennoNoDbManagement driver)
        {
            int trycount = 0;
            bool result = false;
            while (trycount < 10 && !result)
            {
                try
                {
                    result = driver.CheckFennoNoDatabaseConnection();
                    if (!result)
                    {
                        trycount++;
                        Thread.Sleep(2000);
                    }
                }
                catch (FennonoDatabaseException ex)
                {
                    // trycount is passed before it is incremented, so credential-type errors are
                    // retried at counts 0, 1 and 2 and rethrown on the fourth such attempt.
                    if (!HandleFennonoDatabaseException(ex, trycount++))
                    {
                        throw;
                    }
                }
                catch (Exception)
                {
                    trycount++;
                    Thread.Sleep(2000);
                }
            }
            if (!result)
            {
                throw new FennonoDatabaseException("Cann't connect to created database");
            }
        }

        /// <summary>
        /// Returns true to retry after a one second pause and false to give up. Credential and
        /// access errors are retried while trycount is 2 or less. Port, path, missing database and
        /// log creation errors give up at once. An unlisted reason throws
        /// InvalidEnumArgumentException, which leaves RetryDatabaseConnection and is caught by the
        /// general catch in CreateNewDatabase.
        /// </summary>
        private static bool HandleFennonoDatabaseException(FennonoDatabaseException ex, int trycount)
        {
            switch (ex.ErrorReason)
            {
                case FennonoDatabaseException.ErrorType.None:
                case FennonoDatabaseException.ErrorType.CannotConnectWrongCredentials:
                case FennonoDatabaseException.ErrorType.InsufficientWriteAccessRights:
                case FennonoDatabaseException.ErrorType.UnauthorizedToCreateDb:
                case FennonoDatabaseException.ErrorType.UnauthorizedToDropDb:
                    if (trycount > 2)
                    {
                        return false;
                    }
                    Thread.Sleep(1000);
                    break;
                case FennonoDatabaseException.ErrorType.GenericPortError:
                case FennonoDatabaseException.ErrorType.DbDoesntExist:
                case FennonoDatabaseException.ErrorType.PortOutOfRange:
                case FennonoDatabaseException.ErrorType.PortNotOpened:
                case FennonoDatabaseException.ErrorType.SqliteIncorrectPath:
                case FennonoDatabaseException.ErrorType.LogDbCreationError:
                    return false;
                default:
                    log.Error(String.Format("uknow FennonoDatabaseException.ErrorReason: {0}", ex.ErrorReason));
                    throw new InvalidEnumArgumentException(String.Format("uknown FennonoDatabaseException.ErrorReason {0}", ex.ErrorReason));
            }
            return true;
        }

        /// <summary>
        /// Enables Next only while both the username and the password are non-empty, and raises
        /// ButtonStatesChanged only when that state actually flips.
        /// </summary>
        private void InputBox_KeyUp(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!String.IsNullOrEmpty(ServerUsernameBox.Text) && !String.IsNullOrEmpty(ServerPasswordBox.Password))
            {
                if (!_isNextButtonEnable)
                {
                    _isNextButtonEnable = true;
                    ButtonStatesChanged?.Invoke(null, EventArgs.Empty);
                }
            }
            else
            {
                if (_isNextButtonEnable)
                {
                    _isNextButtonEnable = false;
                    ButtonStatesChanged?.Invoke(null, EventArgs.Empty);
                }
            }
        }


    }
}
