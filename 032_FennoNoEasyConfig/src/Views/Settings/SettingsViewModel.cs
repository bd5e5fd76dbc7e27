/*
 * Gathers five settings panels (clean-up, web server ports, ports management and two folder space
 * views) into one page where all stay active together, and reports whether a database is
 * reachable. IsConnectedToDatabase needs the database to be configured and, when Firebird is
 * supported, its service to be Running. On activation a status handler is attached to the Firebird
 * service watcher, and on deactivation it is removed; both steps use the same support check. Each
 * status change raises a notification so bindings re-read the property.
 */
namespace FennoNo.EasyConfig.Views.Settings
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceProcess;
    using System.Threading;
    using System.Threading.Tasks;
    using Caliburn.Micro;
    using CommonUiLibrary;
    using CommonUiLibrary.Settings.Views.PortsManagement;
    using CommonUiLibrary.Settings.Views.SpaceInfo;
    using CommonUiLibrary.Settings.Views.SystemCleanUp;
    using CommonUiLibrary.Settings.Views.WebServerPorts;
    using Constants = FennoNo.EasyConfigLogic.Constants;

    [View(typeof(SettingsView))]
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "WPF")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:Element should begin with upper-case letter", Justification = "WPF")]
    public class SettingsViewModel : Conductor<Screen>.Collection.AllActive
    {
        public SettingsViewModel(
            SystemCleanUpViewModel systemCleanUpViewModel,
            WebServerPortsViewModel webServerPortsViewModel,
            PortsManagementViewModel portsManagementViewModel,
            DataFolderSpaceInfoViewModel dataFolderSpaceInfoViewModel,
            JobsFolderSpaceInfoViewModel jobsFolderSpaceInfoViewModel)
        {
            this.SystemCleanUpViewModel = systemCleanUpViewModel;
            this.WebServerPortsViewModel = webServerPortsViewModel;
            this.PortsManagementViewModel = portsManagementViewModel;
            this.DataFolderSpaceInfoViewModel = dataFolderSpaceInfoViewModel;
            this.JobsFolderSpaceInfoViewModel = jobsFolderSpaceInfoViewModel;
            
            // Each panel is both stored in its own property for binding and added to Items, in
            // this order, so the conductor activates it along with the page.
            this.Items.AddRange(
                new Screen[]
                {
                    systemCleanUpViewModel,
                    webServerPortsViewModel,
                    portsManagementViewModel,
                    dataFolderSpaceInfoViewModel,
                    jobsFolderSpaceInfoViewModel
                });

            foreach (var item in this.Items)
            {
                item.ConductWith(this);
            }
        }

        public SystemCleanUpViewModel SystemCleanUpViewModel { get; }

        public WebServerPortsViewModel WebServerPortsViewModel { get; }

        public PortsManagementViewModel PortsManagementViewModel { get; }
        
        public DataFolderSpaceInfoViewModel DataFolderSpaceInfoViewModel { get; }
        
        public JobsFolderSpaceInfoViewModel JobsFolderSpaceInfoViewModel { get; }

        /// <summary>
        /// Example: configured with Firebird supported but the service Stopped gives false;
        /// configured without Firebird support gives true.
        /// </summary>
        public bool IsConnectedToDatabase => 
            Constants.IsDatabaseConfigured &&
            this.IsDbServiceRunning();

        protected override async Task OnActivateAsync(CancellationToken ct)
        {
            if (Constants.IsFirebirdSupported)
            {
                // The watcher is looked up by the Firebird service name on each call rather than
                // held in a field.
                FennoNo.BaseControllers.Services.ServiceManager
                    .GetServiceWatcher(Constants.FirebirdService).OnStatusChanged += this.ServiceWatcherOnStatusChanged;
            }
        }

        protected override async Task OnDeactivateAsync(bool close, CancellationToken ct)
        {
            if (Constants.IsFirebirdSupported)
            {
                FennoNo.BaseControllers.Services.ServiceManager
                    .GetServiceWatcher(Constants.FirebirdService).OnStatusChanged -= this.ServiceWatcherOnStatusChanged;
            }
        }

        /// <summary>
        /// Only the notification is raised; the new status is read again through IsDbServiceRunning
        /// when the binding queries the property.
        /// </summary>
        private void ServiceWatcherOnStatusChanged(object sender, BaseControllers.Services.StatusEventArgs e)
        {
            this.NotifyOfPropertyChange(() => this.IsConnectedToDatabase);
        }
        
        private bool IsDbServiceRunning()
        {
            if (Constants.IsFirebirdSupported)
            {
                return FennoNo.BaseControllers.Services.ServiceManager
                    .GetServiceWatcher(Constants.FirebirdService).Status == ServiceControllerStatus.Running;
            }

            // Reached when Firebird is not supported, leaving the configuration flag as the only
            // condition.
            return true;
        }
    }
}
