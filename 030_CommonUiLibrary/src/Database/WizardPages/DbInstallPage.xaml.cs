/*
 * Runs the database install or upgrade when the page loads and closes the wizard window when Next
 * is clicked. Page_Loaded starts InstallDatabaseAsync on a thread-pool task. That task checks the
 * connection, optionally moves the services to the chosen account without starting them, then
 * installs while streaming upgrade notifications into LogText. OnNextClick repeats the account
 * change with services started, but only when a password was given and no earlier change
 * succeeded. The _servicesAccountChanged flag carries that outcome between the two paths.
 */
using CommonUiLibrary.Properties;
using CommonUiLibrary.Tools;
using CommonUiLibrary.UserControls;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Events;
using FennoNo.CSharp.Library.WPFUI;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using System;
using System.ComponentModel;
using System.Security;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FennoNo.EasyConfigLogic.Configuration;
using FennoNo.EasyConfigLogic.Database;
using FennoNo.EasyConfigLogic.Operations.ChangeServicesAccount;
using FennoNo.EasyConfigLogic.Operations.FixServicesAccount;
using FennoNo.EasyConfigLogic.Services;
using log4net;

namespace CommonUiLibrary.Database.WizardPages
{
    /// <summary>
    /// Interaction logic for DbInstallPage.xaml
    /// </summary>
    public partial class DbInstallPage : Page, IWizardPage, INotifyPropertyChanged
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DbInstallPage));

        /// <summary>
        /// Reports 4 when the connection uses the MsSqlServer driver and 0 for any other driver.
        /// </summary>
        public int PageNumber => _databaseConnectionInfo.DbDriver == FennonoDatabaseConnection.DbDriverTypes.MsSqlServer ? 4 : 0;

        public event EventHandler ButtonStatesChanged;
        public event EventHandler<WizardPageNavigationRequestedEventArgs> PageNavigationRequested;
        public event PropertyChangedEventHandler PropertyChanged;

        private readonly FennonoDatabaseConnection _databaseConnectionInfo;

        private readonly SelectedAccount _serviceAccount;

        public bool IsBackButtonEnabled => false;
        public bool IsFinished => true;
        public bool IsCancelButtonEnabled => false;

        public bool IsNextButtonEnabled { get; set; }

        /// <summary>
        /// Holds the whole accumulated log text that the bound TextBox shows.
        /// </summary>
        private string _logText { get; set; }
        public string LogText
        {
            get => _logText;
            set
            {
                // The setter appends rather than replaces. Assigning "A" and then "B" leaves two
                // lines, each prefixed by the local time and " - ", so the getter returns the full
                // history.
                _logText += DateTime.Now.ToLongTimeString() + " - " + value + "\r\n";

                log.Info(value);

                BindingHelper.Notify(PropertyChanged, this, nameof(LogText));
            }
        }

        public bool IsLoading { get; set; } = true;

        private bool _servicesAccountChanged;
        /// <summary>
        /// Both operations are resolved from the Caliburn.Micro IoC container when the page is
        /// constructed, so the container must be configured before this page is created.
        /// </summary>
        private readonly IOperationChangeServicesAccount _changeServicesAccountService = Caliburn.Micro.IoC.Get<IOperationChangeServicesAccount>();
        private readonly IOperationFixServicesAccount _operationFixServicesAccount = Caliburn.Micro.IoC.Get<IOperationFixServicesAccount>();

        public DbInstallPage(FennonoDatabaseConnection fennonoDbConn, SelectedAccount serviceAccount)
        {
            InitializeComponent();

            _databaseConnectionInfo = fennonoDbConn;
            _serviceAccount = serviceAccount;
        }

        public void OnBackClick()
        {
            PageNavigationRequested?.Invoke(this, new WizardPageNavigationRequestedEventArgs {DestinationPage = new CredentialsPage(_databaseConnectionInfo)});
        }

        public void OnCancelClick()
        {
        }

        /// <summary>
        /// Any exception is swallowed here, and in that case the window is not closed.
        /// </summary>
        public async void OnNextClick()
        {
            try
            {
                // A null password makes the lifted comparison false, so no change is attempted.
                // Here services are started afterwards, unlike the change made during install.
                if (_serviceAccount.Password?.Length > 0 && !_servicesAccountChanged)
                    await ChangeServicesAccountAsync(true);

                Window.GetWindow(this)?.Close();
            }
            catch
            {
                // ignored
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Running the install on a pool thread keeps the UI thread free to show progress.
            // Because nothing awaits this task, exceptions are caught and logged inside it.
            Task.Run(async () =>
            {
                try
                {
                    await InstallDatabaseAsync();
                }
                catch (Exception ex)
                {
                    log.Error("Unexpected error", ex);
                }
            });
        }

        private async Task InstallDatabaseAsync() // Task.Run ensure the WPFUI will be refreshed
        {
            IFennoNoDbManagement factory = FennoNoDbDriverFactory.Get(_databaseConnectionInfo);

            // On a failed check the callee has already navigated back to the credentials page.
            // This return happens outside the try, so the finally block below does not run and
            // Next stays disabled.
            if (!await CheckDatabaseConnectionAsync(factory)) return;

            // The account change is only attempted when a Windows account was chosen. Services are
            // not started because the install follows, and a failed change skips the install
            // entirely; Next is enabled so that OnNextClick can try the change again.
            if (_serviceAccount.WindowsAccount is not null && !await ChangeServicesAccountAsync(false))
            {
                IsNextButtonEnabled = true;
                ButtonStatesChanged?.Invoke(this, EventArgs.Empty);
                return;
            }

            try
            {
                try
                {
                    await factory.CheckFennoNoDatabaseConnectionAsync();

                    // The wizard is kept open while the install runs; the finally block clears
                    // this flag whatever the outcome.
                    Wizard.PreventClose = true;

                    // The handler is attached to a static event. It is removed in the finally
                    // block so the event stops calling this page and no longer holds a reference
                    // to it.
                    UpgradeOperationNotifier.OnUpgradeProcessCall += OnUpgradeProcess;

                    await InstallHelper.InstallAsync(null, true);
                }
                catch (Exception ex)
                {
                    log.Error("Upgrade fail", ex);

                    // The dialog is marshalled to the UI thread because this code runs on the pool
                    // thread.
                    Dispatcher.Invoke(() => DialogBox.Show(Window.GetWindow(this),
                        string.Format(CommonUiLibrary.Properties.Resources.DlgUpgradeFail, ex.Message),
                        CommonUiLibrary.Properties.Resources.Upgrade, DialogBox.DialogLevels.Error, DialogBox.DialogButtons.Ok));
                }
            }
            finally
            {
                UpgradeOperationNotifier.OnUpgradeProcessCall -= OnUpgradeProcess;

                // The connection change is announced on the UI thread. The finally block then
                // enables Next, clears IsLoading and raises ButtonStatesChanged so the wizard
                // re-reads the button states.
                await Dispatcher.InvokeAsync(() =>
                {
                    Wizard.CallConnectionChanged(_databaseConnectionInfo);
                });

                Wizard.PreventClose = false;
                IsNextButtonEnabled = true;
                IsLoading = false;
                ButtonStatesChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Checks the database connection.
        /// </summary>
        /// <param name="driver">The driver.</param>
        private async Task<Boolean> CheckDatabaseConnectionAsync(IFennoNoDbManagement driver)
        {
            try
            {
                LogText = CommonUiLibrary.Properties.Resources.WizardConnectingDatabase;
                await driver.CheckFennoNoDatabaseConnectionAsync();
            }
            catch (Exception ex)
            {
                // The exception is kept only in the log; the user sees a generic message with a
                // log link.
                log.Info("Database connection test error", ex);
                var sb = new StringBuilder(CommonUiLibrary.Properties.Resources.DatabaseConnectionFailed);
                sb.Append(' ');
                sb.Append(CommonUiLibrary.Properties.Resources.DetailsInTheLogFile);
                DialogTools.ShowMessageWithLogLink(sb.ToString(), CommonUiLibrary.Properties.Resources.ConnectionFailed, false);

                // Navigation back to the credentials page is raised on the UI thread. Returning
                // false then stops the install.
                await Dispatcher.InvokeAsync(() =>
                {
                    PageNavigationRequested?.Invoke(this, new WizardPageNavigationRequestedEventArgs { DestinationPage = new CredentialsPage(_databaseConnectionInfo) });
                });

                return false;
            }
            return true;
        }


        private void OnUpgradeProcess(object sender, UpgradeNotificationEventArgs e)
        {
            string message = UpgradeEventHelper.HandleUpgradeProcess(e);
            // Notifications for which the helper returns an empty string are skipped, so only
            // lines with text reach the log.
            if (!string.Equals(message, string.Empty))
            {
                AppendLogMessage(message);
            }
        }

        private void AppendLogMessage(string message)
        {
            // After appending, the caret is placed at the end and the box is scrolled down on the
            // UI thread so the newest line stays visible.
            LogText = message;
            Dispatcher.Invoke(() =>
            {
                TextBoxLog.SelectionLength = 0;
                TextBoxLog.SelectionStart = TextBoxLog.Text.Length;
                TextBoxLog.ScrollToEnd();
            });
        }

        /// <summary>
        /// Returns true only when the change succeeded and the following status check completed
        /// normally. A failed change falls back to LocalSystem, busy services show a warning, and
        /// an unknown result throws. All three return false; the thrown exception is logged and
        /// shown by the catch block.
        /// </summary>
        private async Task<bool> ChangeServicesAccountAsync(bool startServicesAfter)
        {
            bool retVal = false;
            try
            {
                await Dispatcher.InvokeAsync(() =>
                {
                    IsLoading = true;
                    Cursor = Cursors.Wait;
                });

                var args = new ChangeServicesAccountArgs(_serviceAccount.WindowsAccount!.Name, _serviceAccount.Password, null, startServicesAfter);
                var result = await _changeServicesAccountService.ChangeServicesAccountAsync(args);

                switch (result.Result)
                {
                    case OperationChangeServicesAccount.OperationResult.ChangeServiceAccountOk:
                        // ContinueWith observes a faulted or cancelled status check and logs it
                        // instead of letting it throw. retVal becomes true only when the check
                        // completed normally.
                        await UpdateCurrentAccountAsync().ContinueWith(t =>
                        {
                            if (t.IsFaulted || t.IsCanceled)
                            {
                                log.Error("Getting desired account servicies should run under failed", t.Exception);
                                return;
                            }
                            retVal = true;
                        });
                        break;
                    case OperationChangeServicesAccount.OperationResult.ChangeServiceAccountFailed:
                        await RestoreToLocalSystemAsync();
                        break;
                    case OperationChangeServicesAccount.OperationResult.ServicesBusy:
                        await Dispatcher.InvokeAsync(() =>
                            DialogBox.Show(Application.Current.MainWindow, String.Format(CommonUiLibrary.Properties.Resources.ServiceIsBusy, result.CurrentService), CommonUiLibrary.Properties.Resources.ChangeServiceLogOnUser, DialogBox.DialogLevels.Warning, DialogBox.DialogButtons.Ok));
                        break;
                    default:
                        throw new InvalidEnumArgumentException(result.Result.ToString());
                }
            }
            catch (Exception ex)
            {
                await LogErrorAsync(ex, CommonUiLibrary.Properties.Resources.ServiceAccountChangeFailed, true);
            }
            finally
            {
                await Dispatcher.InvokeAsync(() =>
                {
                    Cursor = Cursors.Arrow;
                    IsLoading = false;
                });
            }

            // Storing the outcome stops OnNextClick from repeating a successful change. A failure
            // leaves the flag false, so Next tries again when a password was given.
            _servicesAccountChanged = retVal;
            return retVal;
        }

        public async Task UpdateCurrentAccountAsync()
        {
            // CheckStatusOnly asks the fix operation only to report the services' current state.
            var args = new FixServicesAccountArgs
            {
                CheckStatusOnly = true
            };

            var result = await _operationFixServicesAccount.FixServicesAccountAsync(args);

            switch (result.Result)
            {
                // Both FixServiceAccountOk and Repaired count as success. Any other result throws,
                // and the caller turns that into a false return.
                case OperationFixServicesAccount.OperationResult.FixServiceAccountOk:
                case OperationFixServicesAccount.OperationResult.Repaired:
                    break;
                default:
                    throw new InvalidEnumArgumentException(result.Result.ToString());
            }
        }

        /// <summary>
        /// The error is always logged. The dialog appears on the UI thread only when showMessageBox
        /// is true.
        /// </summary>
        private async Task LogErrorAsync(Exception ex, string message, bool showMessageBox = false)
        {
            log.Error(message, ex);
            
            if (showMessageBox)
            {
                await Dispatcher.InvokeAsync(() =>
                    DialogBox.Show(Window.GetWindow(this), message, CommonUiLibrary.Properties.Resources.GenericErrorTitle, DialogBox.DialogLevels.Error, DialogBox.DialogButtons.Ok));
            }
        }

        /// <summary>
        /// Shows the error, then tries to switch the services back to LocalSystem with an empty
        /// SecureString and start them. A failure of that attempt is ignored, so the caller still
        /// returns false normally.
        /// </summary>
        async Task RestoreToLocalSystemAsync()
        {
            await Dispatcher.InvokeAsync(() =>
                DialogBox.Show(Application.Current.MainWindow, CommonUiLibrary.Properties.Resources.ServicisUpdatingUserLogOnError, CommonUiLibrary.Properties.Resources.ChangeServiceLogOnUser, DialogBox.DialogLevels.Error, DialogBox.DialogButtons.Ok));

            try
            {
                await _changeServicesAccountService.ChangeServicesAccountAsync(new ChangeServicesAccountArgs("LocalSystem", new SecureString(), null, true));
            }
            catch
            {
                //ignored
            }
        }
    }
}
