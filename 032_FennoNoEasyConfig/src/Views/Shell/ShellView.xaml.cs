/*
 * Code-behind for the main window. Its constructor repositions the window and wires its events.
 * The Loaded handler takes the ShellViewModel from the DataContext and applies the saved culture;
 * later handlers depend on that view model. ContentRendered follows Loaded in WPF. It brings the
 * window forward, starts the database wizard and, when Firebird is supported, tracks the service's
 * state and restore progress to enable or disable menu pages. Side-menu navigation resolves a view
 * model for each page through Caliburn's IoC. Settings for sidebar state, startup page and culture
 * are saved as they change. Closing is blocked while work is running.
 */
using Caliburn.Micro;
using log4net;
using FennoNo.BaseControllers.Services;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using FennoNo.CSharp.Library.WPFUI.SideMenu;
using FennoNo.EasyConfig.Extensions;
using FennoNo.EasyConfig.Services;
using CommonUiLibrary;
using CommonUiLibrary.Database;
using CommonUiLibrary.Languages;
using FennoNo.EasyConfig.Properties;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Backup;
using FennoNo.EasyConfigLogic.Tools;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace FennoNo.EasyConfig.Views.Shell
{
    /// <summary>
    /// Interaction logic for ShellView.xaml
    /// </summary>
    public partial class ShellView : Window, IChangeMenuPage
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ShellView));

        private CultureInfo selected_culture;
        private ShellViewModel _viewModel;

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        public ShellView()
        {
            InitializeComponent();

            CheckWindowPosition();
            
            Loaded += MainWindow_Loaded;
            ContentRendered += MainWindow_ContentRendered;
            Closing += Window_Closing;
            Closed += Window_Closed;
            SizeChanged += Window_SizeChanged;

            SideBar.FinishLoaded += SideBar_FinishLoaded;
            SideBar.SideBarIsCloseChanged += SideBar_SideBarIsCloseChanged;
        }

        /// <summary>
        /// Only restore notifications count. Stopping services during an upgrade locks the menu,
        /// and RestoreDone unlocks it. Other steps leave the menu as it is.
        /// </summary>
        private void Restore_OnProcessNotification(object sender, OperationNotificationEventArgs e)
        {
            var arg = e as RestoreProcessNotificationEventArgs;
            if (arg == null)
            {
                return;
            }

            if (arg.Step == BackupRestore.RestoreStep.UpgradeStoppingServices)
            {
                _viewModel.MenuEnabled = false;
            }
            else if (arg.Step == BackupRestore.RestoreStep.RestoreDone)
            {
                _viewModel.MenuEnabled = true;
            }

        }

        private void SideBar_SideBarIsCloseChanged(object sender, bool e)
        {
            // The value is stored as "True" or "False" and read back with Convert.ToBoolean in
            // SideBar_FinishLoaded.
            Properties.Settings.Default.SideBarClosed = SideBar.IsClosed.ToString();
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Runs in the constructor, before the window is shown, so a change to
        /// WindowStartupLocation still takes effect. For example, with a work area 1040 high, a Top
        /// of 1050 exceeds 1020 and the window is centered. Negative edges are clamped to 0
        /// separately.
        /// </summary>
        private void CheckWindowPosition()
        {
            if (Top > SystemParameters.WorkArea.Height - 20 || Left > SystemParameters.WorkArea.Width)
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            if (Left < 0)
            {
                Left = 0;
            }

            if (Top < 0)
            {
                Top = 0;
            }
        }

        private void Firebird_ServiceStatusChanged(object sender, StatusEventArgs e)
        {
            _viewModel.IsFirebirdRunning = e.Status == System.ServiceProcess.ServiceControllerStatus.Running ? true : false;
            // Re-evaluates which pages are enabled now that the Firebird running flag has changed.
            SideBar.VerifyPageIsEnabled();
        }

        private void MainWindow_ContentRendered(object sender, EventArgs e)
        {
            var currProcess = Process.GetCurrentProcess();
            // Restores the window first if it is minimized, so that bringing it to the foreground
            // actually shows it.
            if (IsIconic(currProcess.MainWindowHandle))
            {
                ShowWindowAsync(currProcess.MainWindowHandle, 9);//9 Restore
            }

            SetForegroundWindow(currProcess.MainWindowHandle);
            
            CommonUiLibrary.Database.Wizard.Start(this);

            if (Constants.IsFirebirdSupported)
            {
                var serviceWatcher = ServiceManager.GetServiceWatcher(Constants.FirebirdService);
                // Reads the current status before subscribing, so the flag is correct even if no
                // change event ever fires.
                _viewModel.IsFirebirdRunning = serviceWatcher.Status == System.ServiceProcess.ServiceControllerStatus.Running ? true : false;
                SideBar.VerifyPageIsEnabled();
                serviceWatcher.OnStatusChanged += Firebird_ServiceStatusChanged;
                // The restore-progress subscription exists only when Firebird is supported, so
                // without Firebird the menu is never locked by a restore.
                OperationNotifier.OnProcessCall += Restore_OnProcessNotification;
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancels the close while a busy operation cannot be interrupted, or while closing is
            // explicitly prevented.
            if (!_viewModel.CanCloseBusyIndicator || _viewModel.IsPreventClosingWindowEnabled)
            {
                e.Cancel = true;
                DialogBox.Show(Window.GetWindow(this), Properties.Resources.AppCannotBeClosed, Properties.Resources.RunningProcess, DialogBox.DialogLevels.Warning, DialogBox.DialogButtons.Ok);
            }
            else if (Constants.IsFirstInstallation && !Constants.IsDatabaseConfigured)
            {
                // A first installation with no configured database clears the flag and closes
                // without asking anything.
                Constants.IsFirstInstallation = false;
            }
            else if (Constants.IsFirstInstallation)
            {
                var result = DialogBox.Show(Window.GetWindow(this), Properties.Resources.ContinueSetup, Properties.Resources.SetupProcess, DialogBox.DialogLevels.Question, DialogBox.DialogButtons.YesNo);
                if (result == DialogBox.Buttons.Yes)
                {
                    Task.Run(() => Constants.WebPortAsync()).ContinueWith((port) =>
                       {
                           return Process.Start(new ProcessStartInfo()
                           {
                               FileName = $"http://localhost:{port?.Result}",
                               UseShellExecute = true
                           });
                       }).Wait(TimeSpan.FromMinutes(1.5));
                }

                Constants.IsFirstInstallation = false;
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Saves settings before shutting the application down, so values that were changed
            // without being saved are kept.
            FennoNo.EasyConfig.Properties.Settings.Default.Save();
            Application.Current.Shutdown();
        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (WindowState == WindowState.Maximized)
            {
                // A maximized window gets an 8-pixel border, and any other state gets none.
                BorderThickness = new Thickness(8);
            }
            else
            {
                BorderThickness = new Thickness(0);
            }
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The view model becomes available here. The ContentRendered, Closing and navigation
            // handlers all use it.
            _viewModel = (ShellViewModel)this.DataContext;
            log.Debug("Starting app...");
            if (string.IsNullOrEmpty(Properties.Settings.Default.DefaultCulture))
            {
                // With no saved culture, the installed UI culture is used. ChangeLanguage may
                // still replace it with en-US.
                ChangeLanguage(CultureInfo.InstalledUICulture);
            }
            else
            {
                ChangeLanguage(new CultureInfo(Properties.Settings.Default.DefaultCulture.ToString()));
            }
        }

        private async void SideMenuBar_ChangePage(object sender, PageChangedEventArgs e)
        {
            _viewModel.PageContent = e.DestinationPage;
            // Looks up the page's view type in the map. When it is found, a new view model is
            // resolved, attached to the page through Caliburn's Bind.Model, and activated. When it
            // is not found, the current item is deactivated without being closed.
            if (((ViewToModelMap)IoC.GetInstance(typeof(ViewToModelMap), null)).TryGetValue(_viewModel.PageContent.GetType(), out Type viewmodelType))
            {
                var target = IoC.GetInstance(viewmodelType, null);
                _viewModel.PageContent.SetValue(Bind.ModelProperty, target);
                await _viewModel.ActivateItemAsync((Screen)target);
            }
            else
            {
                await _viewModel.DeactivateItemAsync(_viewModel.ActiveItem, false);
            }

            BindingOperations.SetBinding(HeaderTextBlock, TextBlock.TextProperty, e.LabelBinding);
            _viewModel.ShowHeaderImage = e.ShowHeaderLogo;

            // The page's full type name is saved as the startup page. The null-or-empty check
            // guards against a type whose FullName is null.
            var newStartupPage = e.DestinationPage.GetType().FullName;
            if (!string.IsNullOrEmpty(newStartupPage))
            {
                Properties.Settings.Default.StartupPage = newStartupPage;
                Properties.Settings.Default.Save();
            }

            _viewModel.NotifyShowHeaderImageChanged();
        }

        private void SideMenuBar_LanguageSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ChangeLanguage((CultureInfo)e.AddedItems[0]);
            // Saves only when a previous item was replaced, that is, on a real change rather than
            // the first selection. The saved value is selected_culture, so an unsupported choice
            // is stored as en-US.
            if (e.RemovedItems.Count > 0)
            {
                Properties.Settings.Default.DefaultCulture = selected_culture.ToString();
                Properties.Settings.Default.Save();
            }
        }

        private void ChangeLanguage(CultureInfo culture)
        {
            selected_culture = culture;

            // Matches by culture Name. For example, a culture missing from the supported list
            // falls back to en-US.
            if (!ResourcesTranslationManager<FennoNo.EasyConfig.Properties.Resources>.SupportedCultures
                    .Any(x => x.Name == selected_culture.Name))
            {
                selected_culture = CultureInfo.GetCultureInfo("en-US");
            }

            CultureResources.ChangeCulture(selected_culture);
        }

        public void ChangeMenuItemSelected(string page)
        {
            SideBar.ChangeMenuItemSelected(page);
        }

        private void SideBar_FinishLoaded(object sender, EventArgs e)
        {
            // Restores the sidebar's open or closed state from the stored string.
            SideBar.IsClosed = Convert.ToBoolean(Properties.Settings.Default.SideBarClosed);

            // A preset startup page overrides the saved one and is selected immediately. The
            // setting is written to disk later, by a page change or when the window closes.
            if (!string.IsNullOrEmpty(Constants.NewStartupPage))
            {
                Properties.Settings.Default.StartupPage = Constants.NewStartupPage;
                SideBar.ChangeMenuItemSelected(Properties.Settings.Default.StartupPage);
            }
        }
    }
}
