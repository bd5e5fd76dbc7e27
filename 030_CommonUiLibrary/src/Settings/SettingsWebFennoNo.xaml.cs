/*
 * Shows a button that opens the local web administration page. It also exposes whether the shared
 * admin account is disabled, refreshing that binding whenever AdminPassword raises its static
 * enabled-changed event.
 */
using CommonUiLibrary.Properties;
using FennoNo.CSharp.Library.WPFUI;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using FennoNo.EasyConfigLogic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace CommonUiLibrary.Settings
{
    /// <summary>
    /// Interaction logic for SettingsWebFennoNo.xaml
    /// </summary>
    public partial class SettingsWebFennoNo : UserControl, INotifyPropertyChanged
    {
        public SettingsWebFennoNo()
        {
            Loaded += (s, e) =>
            {
                AdminPassword.AdminAccountEnabledChanged -= OnAdminAccountEnabledChanged;
                AdminPassword.AdminAccountEnabledChanged += OnAdminAccountEnabledChanged;
                BindingHelper.Notify(PropertyChanged, this, "IsAdminAccountDisabled");
            };
            Unloaded += (s, e) => AdminPassword.AdminAccountEnabledChanged -= OnAdminAccountEnabledChanged;
            InitializeComponent();
        }

        ~SettingsWebFennoNo()
        {
           AdminPassword.AdminAccountEnabledChanged -= OnAdminAccountEnabledChanged;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public static void OpenFennoNoWeb()
        {
            Task.Run(async ()=>
            {
                Constants.IsFirstInstallation = false;
                Process.Start(new ProcessStartInfo
                {
                    FileName = $"http://localhost:{await Constants.WebPortAsync()}",
                    UseShellExecute = true
                });
            });
        }

        public bool IsAdminAccountDisabled => AdminPassword.IsAdminAccountDisabled;
        private void OnAdminAccountEnabledChanged(bool enabled)
        {
            // The value is read back from AdminPassword's shared flag rather than from the
            // argument.
            BindingHelper.Notify(PropertyChanged, this, "IsAdminAccountDisabled");
        }

        private void setupWebButton_Click(object sender, RoutedEventArgs e)
        {
            OpenFennoNoWeb();
        }
    }
}
