/*
 * Shows rows for installed services and exposes whether any of them is not Running. Activation
 * registers Constants.FennoNoServices and starts a ten-second timer whose ticks run
 * RefreshServices on the UI thread; deactivation stops it. IsAnyServiceNotRunning is re-notified
 * on activation, after each refresh and whenever a row raises StateChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Caliburn.Micro;
using FennoNo.EasyConfigLogic;
using Timer = System.Timers.Timer;

namespace CommonUiLibrary.Services
{
    [View(typeof(StoppedServicesManagerView))]
    public class StoppedServicesManagerViewModel : Screen
    {
        private readonly Func<ServiceViewModel> _serviceViewModelFactory;
        private readonly Timer _refreshServicesTimer;

        public BindableCollection<ServiceViewModel> Services { get; } = new BindableCollection<ServiceViewModel>();

        public StoppedServicesManagerViewModel(Func<ServiceViewModel> serviceViewModelFactory)
        {
            _serviceViewModelFactory = serviceViewModelFactory;
            _refreshServicesTimer = new Timer
            {
                Interval = 10000,
                AutoReset = true
            };
            
            _refreshServicesTimer.Elapsed += ServicesCheckerRefreshServicesTimer;
        }

        /// <summary>
        /// False for an empty list; true as soon as any row is Stopped, pending or Error.
        /// </summary>
        public bool IsAnyServiceNotRunning => Services.Any(x => x.State != ServiceState.Running);

        protected override async Task OnActivateAsync(CancellationToken cancellationToken)
        {
            RegisterServices(Constants.FennoNoServices);
            NotifyOfPropertyChange(() => IsAnyServiceNotRunning);

            _refreshServicesTimer.Enabled = true;
        }

        protected override async Task OnDeactivateAsync(bool close, CancellationToken cancellationToken)
        {
            _refreshServicesTimer.Enabled = false;
        }

        private void RefreshServices()
        {
            RegisterServices(Constants.RegisteredServices);

            var servicesToRemove = new List<ServiceViewModel>();
            foreach (var serviceInfo in Services)
            {
                // Rows whose name is not in Constants.FennoNoServices are collected and removed
                // after the loop, so Services is not modified during enumeration.
                if (Constants.FennoNoServices.All(rs => rs != serviceInfo.ServiceName))
                {
                    servicesToRemove.Add(serviceInfo);
                }
            }

            foreach (var serviceInfo in servicesToRemove)
            {
                Services.Remove(serviceInfo);
            }

            NotifyOfPropertyChange(() => IsAnyServiceNotRunning);
        }

        private void RegisterServices(IEnumerable<string> definedServices)
        {
            var systemServices = ServiceController.GetServices();
            foreach (var servicesRegistered in definedServices)
            {
                var serviceController = systemServices.FirstOrDefault(s => s.ServiceName == servicesRegistered);
                var serviceInfo = Services.FirstOrDefault(si => si.ServiceName == servicesRegistered);
                // Only installed services without a row are added. Existing rows are not updated
                // here and rely on their own watchers, and services that are not installed get no
                // row.
                if (serviceController != null && serviceInfo == null)
                {
                    serviceInfo = _serviceViewModelFactory();
                    serviceInfo.Initialize(servicesRegistered, serviceController.DisplayName);
                    Services.Add(serviceInfo);

                    serviceInfo.StateChanged += ServicesCheckerOnStateChanged;
                }
            }
        }

        private void ServicesCheckerOnStateChanged(object sender, ServiceState e)
        {
            NotifyOfPropertyChange(() => IsAnyServiceNotRunning);
        }

        private void ServicesCheckerRefreshServicesTimer(object sender, ElapsedEventArgs e)
        {
            // Elapsed runs off the UI thread, so the refresh is marshalled there.
            this.OnUIThread(RefreshServices);
        }
    }
}
