/*
 * Reads and changes the built-in admin account password through the server API. It reads the lock
 * status and password state, and sends a Base64 password, an empty value or an unlock request.
 * CheckPasswordStateAsync is started by the base control on load, and again when the service
 * reaches Running or the database becomes configured. The enabled flag, the default-password flag
 * and the enabled-changed event are static, so all instances and listeners such as SettingsWebFennoNo
 * share one value. Saving runs through the base Change button, which calls
 * ConfirmButtonActionAsync.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.EasyConfigAPI;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using FennoNo.BaseControllers.Services;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects;
using System.Security.Claims;
using FennoNo.CSharp.Library.WPFUI;
using FennoNo.CSharp.Library;
using System.ServiceProcess;
using System.Windows.Threading;
using Caliburn.Micro;
using CommonUiLibrary.Messages;
using CommonUiLibrary.Properties;

namespace CommonUiLibrary.Settings
{
    /// <summary>
    /// Interaction logic for AdminPassword.xaml
    /// </summary>
    public partial class AdminPassword : PasswordControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Service that must be running before the API is queried; the name depends on
        /// Constants.IsMaster.
        /// </summary>
        private static readonly string FennoNoServiceName = Constants.IsMaster ? "myqm_platform" : "FennoNo";

        public override int MaxLength => 64;

        public static bool SubclassPasswordDefault { get; set; }

        public override bool IsPasswordDefault
        {
            get => SubclassPasswordDefault;
            set => SubclassPasswordDefault = value;
        }
        /// <summary>
        /// Always shown unless the control is in default-password checking mode; in that mode it
        /// shows only while the server reports the default password.
        /// </summary>
        public override bool IsDisplayed => !IsCheckingDefaultPassword || IsPasswordDefault;
        protected override string PasswordField
        {
            get
            {
                return PassField.Password;
            }
            set
            {
                PassField.Password = value;
            }
        }
        protected override string ConfirmPasswordField
        {
            get
            {
                return ConfirmPassField.Password;
            }
            set
            {
                ConfirmPassField.Password = value;
            }
        }


        private bool _isAdminAccountLocked = false;
        public bool IsAdminAccountLocked
        {
            get
            {
                return _isAdminAccountLocked;
            }
            set
            {
                if (value == _isAdminAccountLocked)
                    return;
                _isAdminAccountLocked = value;
                NotifyPropertyChanged("IsAdminAccountLocked");
            }
        }

        private static bool _AdminAccountEnabled = false;
        public static event Action<bool> AdminAccountEnabledChanged;
        public static bool IsAdminAccountDisabled => !_AdminAccountEnabled;
        public bool AdminAccountEnabled
        {
            get
            {
                return _AdminAccountEnabled;
            }
            set
            {
                if (value == _AdminAccountEnabled)
                    return;

                // The static event lets controls outside this instance refresh, and
                // ChangeButtonEnabled is renotified because ReadyToSave depends on this flag.
                _AdminAccountEnabled = value;
                AdminAccountEnabledChanged?.Invoke(_AdminAccountEnabled);

                NotifyPropertyChanged("AdminAccountEnabled");
                NotifyPropertyChanged("ChangeButtonEnabled");
            }
        }

        /// <summary>
        /// With the account enabled, a matching non-empty entry is required. With it switched off,
        /// a save is allowed only if the server state is not already disabled, so switching off an
        /// enabled account permits a save with empty fields.
        /// </summary>
        public override bool ReadyToSave => AdminAccountEnabled ? IsFilledPasswordValid : passwordState != adminPwd.State.disabled;

        public bool ShowSwitch { get; set; } = true;

        private adminPwd.State passwordState = adminPwd.State.disabled;

        public AdminPassword()
        {
            InitializeComponent();

            // Pushes the current shared value to listeners that subscribed before this instance
            // existed.
            AdminAccountEnabledChanged?.Invoke(_AdminAccountEnabled);

            Loaded += AdminPassword_Loaded;
            Unloaded += AdminPassword_Unloaded;
        }

        private void AdminPassword_Loaded(object sender, RoutedEventArgs e)
        {
            ServiceManager.GetServiceWatcher(FennoNoServiceName).OnStatusChanged -= FennoNoService_ServiceStatusChanged;
            Constants.OnDatabaseConfigured -= Constants_OnDatabaseConfigured;
            ServiceManager.GetServiceWatcher(FennoNoServiceName).OnStatusChanged += FennoNoService_ServiceStatusChanged;
            Constants.OnDatabaseConfigured += Constants_OnDatabaseConfigured;
        }

        private void AdminPassword_Unloaded(object sender, RoutedEventArgs e)
        {
            ServiceManager.GetServiceWatcher(FennoNoServiceName).OnStatusChanged -= FennoNoService_ServiceStatusChanged;
            Constants.OnDatabaseConfigured -= Constants_OnDatabaseConfigured;
        }

        private async void Constants_OnDatabaseConfigured()
        {
            await CheckPasswordStateAsync();
        }

        private void FennoNoService_ServiceStatusChanged(object sender, StatusEventArgs e)
        {
            if (e.Status == ServiceControllerStatus.Running)
            {
                Dispatcher.Invoke(async () => await CheckPasswordStateAsync());
            }
        }

        private void SuccessText_HiddenCompleted(object sender, EventArgs e)
        {
            // Resets the flag once the alert has hidden, so the next successful save sets it from
            // false to true again.
            SuccessText.ShowAlert = false;
        }

        protected override async Task CheckPasswordStateAsync()
        {
            try
            {
                if (Constants.IsDatabaseConfigured && ServiceManager.IsRunning(FennoNoServiceName))
                {
                    if (!Constants.IsFirebirdSupported || ServiceManager.IsRunning(Constants.FirebirdService))
                    {
                        // Lock status is read first; if this call throws, the password state is
                        // not read and the failure alert is shown.
                        IsAdminAccountLocked = (await FennoNoNewApi.CallAsync<adminUnlock>(FennoNoNewApi.Operation.Get, new adminUnlock())).locked;

                        var response = await FennoNoNewApi.CallAsync<adminPwd>(FennoNoNewApi.Operation.Get, new adminPwd());
                        // State is written on the UI thread because it raises bindings, and the
                        // base class runs this method from the thread pool.
                        await Dispatcher.InvokeAsync(() =>
                        {
                            passwordState = response.pwdState;
                            // Example: defaultPassword sets IsPasswordDefault and
                            // AdminAccountEnabled true; disabled sets both false.
                            IsPasswordDefault = passwordState == adminPwd.State.defaultPassword;
                            AdminAccountEnabled = passwordState != adminPwd.State.disabled;
                            CheckFailed.ShowAlert = false;
                            InvokePasswordStateChanged();
                        });
                    }
                }
            }
            catch
            {
                await Dispatcher.InvokeAsync(() => CheckFailed.ShowAlert = true);
            }
        }

        protected override async Task ConfirmButtonActionAsync()
        {
            var bytes = Encoding.UTF8.GetBytes(PassField.Password);
            // Example: "abc" becomes UTF-8 bytes 61 62 63 and is sent as "YWJj"; with the account
            // switched off, an empty string is sent instead.
            var passwordInBase64 = AdminAccountEnabled ? Convert.ToBase64String(bytes) : "";

            await FennoNoNewApi.CallAsync(FennoNoNewApi.Operation.Set, new adminPwd()
            {
                pwd = passwordInBase64
            });
            // Re-reading makes the switch and default flag follow what the server accepted; if the
            // Set call throws, this and the success alert are skipped and the base handler shows
            // the error dialog.
            await CheckPasswordStateAsync();
            await Dispatcher.InvokeAsync(() => SuccessText.ShowAlert = true);
        }

        private async void UnlockButtonClick(object sender, RoutedEventArgs e)
        {
            try
            {
                IsLoading = true;

                await FennoNoNewApi.CallAsync(FennoNoNewApi.Operation.Set, new adminUnlock());

                // The lock is read back rather than assumed, so Unlock stays enabled if the server
                // still reports a lock.
                var response = await FennoNoNewApi.CallAsync<adminUnlock>(FennoNoNewApi.Operation.Get, new adminUnlock());
                IsAdminAccountLocked = response.locked;
            }
            catch
            {
                DialogBox.Show(Window.GetWindow(this),
                    Properties.Resources.SendingRequestToServerFailed,
                    Properties.Resources.CheckingPassword,
                    DialogBox.DialogLevels.Error,
                    DialogBox.DialogButtons.Ok);
            }
            finally
            {
                IsLoading = false;
            }
        }
    }
}
