/*
 * Backs the database page, whose view model hosts the connection settings and the main and log
 * version-control screens as children that follow its lifecycle. While active, it reloads both
 * database versions whenever the Firebird service reaches Running or the wizard reports a new
 * connection. The Firebird watcher is attached only when Firebird is supported. Handlers are
 * detached on deactivation because the wizard event is static.
 */
using System.Windows.Controls;
using System.Threading.Tasks;
using CommonUiLibrary;
using CommonUiLibrary.Database.Views.Connection;
using CommonUiLibrary.Database.Views.VersionControl;
using FennoNo.BaseControllers.Services;
using FennoNo.EasyConfig.Services;
using FennoNo.EasyConfigLogic;
using System.ServiceProcess;
using Caliburn.Micro;

using CommonUiLibraryWizard = CommonUiLibrary.Database.Wizard;

namespace FennoNo.EasyConfig.Views.Database
{
    /// <summary>
    /// Interaction logic for DatabaseView.xaml
    /// </summary>
    public partial class DatabaseView : Page
    {
        public DatabaseView()
        {
            InitializeComponent();
        }
    }

    [View(typeof(DatabaseView))]
    public class DatabaseViewModel : Conductor<Screen>.Collection.AllActive
    {
        /// <summary>
        /// Null until the first activation with Firebird supported; each such activation replaces
        /// it with a fresh watcher.
        /// </summary>
        private IServiceWatcher _serviceWatcher;

        public DatabaseViewModel(ConnectionSettingsViewModel connectionSettingsViewModel,
            MainVersionControlViewModel mainVersionControlViewModel,
            LogVersionControlViewModel logVersionControlViewModel)
        {
            ConnectionSettingsViewModel = connectionSettingsViewModel;
            MainVersionControlViewModel = mainVersionControlViewModel;
            LogVersionControlViewModel = logVersionControlViewModel;
            Items.AddRange(new Screen[]
                { 
                    ConnectionSettingsViewModel,
                    MainVersionControlViewModel,
                    LogVersionControlViewModel,
                });
            foreach (var model in Items)
            {
                model.ConductWith(this);
            }
        }

        public ConnectionSettingsViewModel ConnectionSettingsViewModel { get; }
        public MainVersionControlViewModel MainVersionControlViewModel { get; }

        public LogVersionControlViewModel LogVersionControlViewModel { get; }

        public bool IsMaster => Constants.IsMaster;

        protected override async Task OnActivateAsync(System.Threading.CancellationToken ct)
        {
            if (Constants.IsFirebirdSupported)
            {
                _serviceWatcher = ServiceManager.GetServiceWatcher(Constants.FirebirdService);
                _serviceWatcher.OnStatusChanged += ServiceWatcherOnStatusChanged;
            }

            CommonUiLibraryWizard.ConnectionChanged += WizardOnConnectionChanged;
        }

        protected override async Task OnDeactivateAsync(bool close, System.Threading.CancellationToken ct)
        {
            // The null check covers deactivation without an earlier activation, when no watcher
            // exists.
            if (Constants.IsFirebirdSupported && _serviceWatcher != null)
            {
                _serviceWatcher.OnStatusChanged -= ServiceWatcherOnStatusChanged;
            }

            CommonUiLibraryWizard.ConnectionChanged -= WizardOnConnectionChanged;
        }

        private void ServiceWatcherOnStatusChanged(object sender, StatusEventArgs e)
        {
            // Only the change to Running reloads; Stopped, StartPending and every other state are
            // ignored.
            if (e.Status == ServiceControllerStatus.Running)
            {
                ReloadDatabaseVersion();
            }
        }

        /// <summary>
        /// Any connection change reloads, whatever the new connection is; the argument is not read.
        /// </summary>
        private void WizardOnConnectionChanged(object sender, FennoNo.CSharp.Library.DbDriver.Database.FennonoDatabaseConnection fennonoDatabaseConnection)
        {
            ReloadDatabaseVersion();
        }

        private void ReloadDatabaseVersion()
        {
            // Both loads are started without being awaited, so the handler does not wait for
            // either to finish.
            MainVersionControlViewModel.LoadDatabaseVersionAsync();
            LogVersionControlViewModel.LoadDatabaseVersionAsync();
        }
    }
}
