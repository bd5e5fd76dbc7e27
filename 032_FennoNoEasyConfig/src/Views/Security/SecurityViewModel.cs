/*
 * Groups the communication, database encryption and service account panels into one page where all
 * three stay active together, and exposes whether a database is reachable. Reachability combines a
 * configuration flag with the Firebird service status when Firebird is supported. While the page
 * is active it listens to that service's watcher. On each status change it raises a notification
 * for IsConnectedToDatabase so bindings re-read it. Activation subscribes and deactivation
 * unsubscribes, as a pair.
 */
namespace FennoNo.EasyConfig.Views.Security
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceProcess;
    using System.Threading;
    using System.Threading.Tasks;
    using BaseControllers.Services;
    using Caliburn.Micro;
    using CommonUiLibrary;
    using CommonUiLibrary.Database.Views.DatabaseEncryptDecrypt;
    using CommonUiLibrary.Settings.Views.PortsManagement;
    using CommonUiLibrary.Settings.Views.ServiceAccountManager;
    using Constants = FennoNo.EasyConfigLogic.Constants;

    [View(typeof(SecurityView))]
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "WPF")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:Element should begin with upper-case letter", Justification = "WPF")]
    public class SecurityViewModel : Conductor<Screen>.Collection.AllActive
    {
        public SecurityViewModel(
            UnsecureCommunicationViewModel unsecureCommunicationViewModel,
            DatabaseEncryptDecryptViewModel databaseEncryptDecryptViewModel,
            ServiceAccountManagerViewModel serviceAccountManagerViewModel)
        {
            this.UnsecureCommunicationViewModel = unsecureCommunicationViewModel;
            this.DatabaseEncryptDecryptViewModel = databaseEncryptDecryptViewModel;
            this.ServiceAccountManagerViewModel = serviceAccountManagerViewModel;
            
            // Items holds the panels in this order; ConductWith then ties each panel's lifecycle
            // to this page.
            this.Items.AddRange(
                new Screen[]
                {
                    unsecureCommunicationViewModel,
                    databaseEncryptDecryptViewModel,
                    serviceAccountManagerViewModel
                });

            foreach (var item in this.Items)
            {
                item.ConductWith(this);
            }
        }

        public UnsecureCommunicationViewModel UnsecureCommunicationViewModel { get; }

        public DatabaseEncryptDecryptViewModel DatabaseEncryptDecryptViewModel { get; }

        public ServiceAccountManagerViewModel ServiceAccountManagerViewModel { get; }

        /// <summary>
        /// True only when a database is configured and, if Firebird is supported, its service
        /// reports Running; any other status, such as StartPending, gives false.
        /// </summary>
        public bool IsConnectedToDatabase => 
            Constants.IsDatabaseConfigured &&
            this.IsDbServiceRunning();

        public bool IsFirebirdSupported => Constants.IsFirebirdSupported;
        
        protected override Task OnActivateAsync(CancellationToken cancellationToken)
        {
            // The handler is attached only when Firebird is supported, matching the same check on
            // deactivation so add and remove stay balanced.
            if (Constants.IsFirebirdSupported)
            {
                ServiceManager.GetServiceWatcher(Constants.FirebirdService)
                    .OnStatusChanged += this.ServiceWatcherOnStatusChanged;
            }
            return base.OnActivateAsync(cancellationToken);
        }

        protected override Task OnDeactivateAsync(bool close, CancellationToken cancellationToken)
        {
            if (Constants.IsFirebirdSupported)
            {
                ServiceManager.GetServiceWatcher(Constants.FirebirdService)
                    .OnStatusChanged -= this.ServiceWatcherOnStatusChanged;
            }
            return base.OnDeactivateAsync(close, cancellationToken);
        }

        private void ServiceWatcherOnStatusChanged(object sender, StatusEventArgs e) =>
            this.NotifyOfPropertyChange(() => this.IsConnectedToDatabase);

        /// <summary>
        /// Without Firebird support there is no service to check, so it returns true and
        /// IsConnectedToDatabase rests on the configuration flag alone.
        /// </summary>
        private bool IsDbServiceRunning() =>
            Constants.IsFirebirdSupported ?
                ServiceManager.GetServiceWatcher(Constants.FirebirdService).Status == ServiceControllerStatus.Running
                : true;
    }
}
