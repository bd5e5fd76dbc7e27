/*
 * Shows a database upgrade notice after the control loads. When a database is configured, the load
 * handler runs two version checks on a worker thread. It then passes the result back through the
 * Dispatcher and sets the two bindable properties, which raise PropertyChanged for the XAML
 * bindings. The control becomes Visible when an upgrade is pending or the check failed, and Hidden
 * otherwise, so it keeps its layout space.
 */
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using CommonUiLibrary.Properties;
using FennoNo.CSharp.Library.DbDriver.Exceptions;
using FennoNo.CSharp.Library.WPFUI.SideMenu;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Database;
using System.ComponentModel;

namespace CommonUiLibrary.Database;

public partial class UpgradeCheckerControl : UserControl, INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    private bool _upgradeNeeded;
    private string _checkingUpgradeFailedErrorMessage;

    public bool UpgradeNeeded
    {
        get => _upgradeNeeded;
        // Raises PropertyChanged on every assignment, even when the value is unchanged.
        set { _upgradeNeeded = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UpgradeNeeded))); }
    }

    public string CheckingUpgradeFailedErrorMessage
    {
        get => _checkingUpgradeFailedErrorMessage;
        set { _checkingUpgradeFailedErrorMessage = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CheckingUpgradeFailedErrorMessage))); }
    }

    public UpgradeCheckerControl()
    {
        InitializeComponent();
        Loaded += UpgradeChecker_Loaded;
    }

    /// <summary>
    /// The main window must implement IChangeMenuPage, because the cast throws otherwise.
    /// </summary>
    private void continueButton_Click(object sender, System.Windows.RoutedEventArgs e)
    {
        ((IChangeMenuPage) Application.Current.MainWindow).ChangeMenuItemSelected("FennoNo.EasyConfig.Views.Database.DatabaseView");
    }

    private void UpgradeChecker_Loaded(object sender, RoutedEventArgs e)
    {
        if (!Constants.IsDatabaseConfigured)
        {
            return;
        }

        // The version checks run off the UI thread so loading does not block, and all UI state is
        // written only inside the Dispatcher call below.
        Task.Run(async () =>
        {
            bool upgradeNeeded = false;
            string checkingUpgradeFailedErrorMessage = null;

            try
            {
                // The two calls differ only in their first flag, and an upgrade reported by either
                // sets the result. If the first call throws, the second is skipped and
                // upgradeNeeded stays false, so the failure message alone makes the control
                // visible.
                upgradeNeeded = upgradeNeeded | (await UpgradeHelper.GetVersionAsync(true, false)).HasUpgrade;
                upgradeNeeded = upgradeNeeded | (await UpgradeHelper.GetVersionAsync(false, false)).HasUpgrade;
            }
            catch (FennonoDatabaseException ex)
            {
                checkingUpgradeFailedErrorMessage = Properties.Resources.DatabaseUpgradeCheckFailed;
                if (ex.ErrorReason == FennonoDatabaseException.ErrorType.LoginFailed || ex.ErrorReason == FennonoDatabaseException.ErrorType.AccessDenied)
                {
                    // Login and access-denied failures append a hint formatted with the app's
                    // short name.
                    checkingUpgradeFailedErrorMessage += " " + string.Format(Properties.Resources.AccessToMssqlDenied, Constants.OemAppShortNameInfo);
                }
            }

            await Dispatcher.InvokeAsync(() =>
            {
                Visibility = upgradeNeeded || !string.IsNullOrEmpty(checkingUpgradeFailedErrorMessage) ? Visibility.Visible : Visibility.Hidden;
                UpgradeNeeded = upgradeNeeded;
                CheckingUpgradeFailedErrorMessage = checkingUpgradeFailedErrorMessage;
            });
        });
    }
}
