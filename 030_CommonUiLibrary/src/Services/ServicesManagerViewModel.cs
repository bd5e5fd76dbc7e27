/*
 * Manages a list of service rows with start-all, stop-all and restart-all commands, enabled only
 * while no service is pending. Activation adds rows for Constants.FennoNoServices and, unless
 * Constants.IsMaster, starts a ten-second timer whose ticks refresh the rows on the UI thread.
 * Each row's StateChanged event feeds _serviceStates, from which AreButtonsEnabled is recomputed.
 * Bulk commands publish ServicesChangedMessage before and after the service calls. RestartAllAsync
 * sets the static RestartingServices flag, which ServiceViewModel reads when enabling its own
 * button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Caliburn.Micro;
using CommonUiLibrary.Messages;
using CommonUiLibrary.Properties;
using CommonUiLibrary.Tools;
using log4net;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Services;
using Timer = System.Timers.Timer;

namespace CommonUiLibrary.Services
{
    [View(typeof(ServicesManagerView))]
    public class ServicesManagerViewModel : Screen
    {
        private readonly IEventAggregator _eventAggregator;
        private readonly Func<ServiceViewModel> _serviceViewModelFactory;
        /// <summary>
        /// Last known state per service name. Entries are added in RefreshServices and overwritten
        /// in ServiceControllerOnStateChanged.
        /// </summary>
        private readonly Dictionary<string, ServiceState> _serviceStates;
        private readonly Timer _refreshServicesTimer;
        private readonly IDialogService _dialogService;
        private readonly ILog _log;
        private bool _areButtonsEnabled;

        /// <summary>
        /// Static so every ServiceViewModel can read it in SetServiceState; it is set and cleared
        /// by RestartAllAsync.
        /// </summary>
        public static bool RestartingServices { get; private set; }
        public BindableCollection<ServiceViewModel> Services { get; } = new BindableCollection<ServiceViewModel>();

        public ServicesManagerViewModel(IEventAggregator eventAggregator, Func<ServiceViewModel> serviceViewModelFactory, IDialogService dialogService)
        {
            _eventAggregator = eventAggregator;
            _serviceViewModelFactory = serviceViewModelFactory;
            _serviceStates = new Dictionary<string, ServiceState>();
            // Ticks every 10000 ms and repeats; activation and deactivation switch it on and off.
            _refreshServicesTimer = new Timer
            {
                Interval = 10000,
                AutoReset = true
            };
            _refreshServicesTimer.Elapsed += RefreshServicesTimerOnElapsed;
            AreButtonsEnabled = true;
            _dialogService = dialogService;
            _log = LogManager.GetLogger(typeof(ServicesManagerViewModel));
        }

        public string StartAllImageSource => "/CommonUiLibrary;component/Assets/Start.png";
        public string StopAllImageSource => "/CommonUiLibrary;component/Assets/Stop.png";
        public string RestartAllImageSource => "/CommonUiLibrary;component/Assets/Restart.png";

        public bool AreButtonsEnabled
        {
            get => _areButtonsEnabled;
            set
            {
                if (value == _areButtonsEnabled)
                {
                    return;
                }

                _areButtonsEnabled = value;

                // The image paths are constant, but they are notified too so bindings re-read them
                // whenever enablement changes.
                NotifyOfPropertyChange(() => AreButtonsEnabled);
                NotifyOfPropertyChange(() => StartAllImageSource);
                NotifyOfPropertyChange(() => StopAllImageSource);
                NotifyOfPropertyChange(() => RestartAllImageSource);
            }
        }

        protected override async Task OnActivateAsync(CancellationToken cancellationToken)
        {
            RegisterServices(Constants.FennoNoServices);

            // The periodic refresh runs only when Constants.IsMaster is false. Otherwise rows keep
            // the states from registration and from their own watchers.
            _refreshServicesTimer.Enabled = !Constants.IsMaster;
        }

        protected override async Task OnDeactivateAsync(bool close, CancellationToken cancellationToken)
        {
            _refreshServicesTimer.Enabled = false;
        }

        /// <summary>
        /// Does nothing when every row is already Running, which also holds for an empty list. On
        /// success the buttons stay disabled until ServiceControllerOnStateChanged sees no pending
        /// state; on failure they are re-enabled and a dialog is shown. Exceptions are caught here
        /// because the method is async void.
        /// </summary>
        public async void StartAllAsync()
        {
            if (Services.All(x => x.State == ServiceState.Running))
            {
                return;
            }

            AreButtonsEnabled = false;
            try
            {
                await _eventAggregator.PublishOnUIThreadAsync(new ServicesChangedMessage(false, false)).ConfigureAwait(false);
                await FennoNoServicesManager.StartAllServicesAsync(false);
                await _eventAggregator.PublishOnUIThreadAsync(new ServicesChangedMessage(false, true));
            }
            catch (Exception e)
            {
                _log.Error("StartAllAsync failed", e);
                AreButtonsEnabled = true;
                _dialogService.ShowError(string.Format(Resources.ChangeStateServiceError, ""), Resources.StartAllServices);
            }
        }

        public async void StopAllAsync()
        {
            // Mirrors StartAllAsync: it is skipped when every row is Stopped, and buttons are
            // re-enabled only on failure or through state tracking.
            if (Services.All(x => x.State == ServiceState.Stopped))
            {
                return;
            }

            AreButtonsEnabled = false;
            try
            {
                await _eventAggregator.PublishOnUIThreadAsync(new ServicesChangedMessage(true, false)).ConfigureAwait(false);
                await FennoNoServicesManager.StopAllServicesAsync();
                await _eventAggregator.PublishOnUIThreadAsync(new ServicesChangedMessage(false, false));
            }
            catch (Exception e)
            {
                _log.Error("StopAllAsync failed", e);
                AreButtonsEnabled = true;
                _dialogService.ShowError(string.Format(Resources.ChangeStateServiceError, ""), Resources.StopAllServices);
            }
        }

        public async void RestartAllAsync()
        {
            AreButtonsEnabled = false;
            // Set before any service call so rows that receive status changes during the restart
            // keep their buttons disabled.
            RestartingServices = true;
            try
            {
                await _eventAggregator.PublishOnUIThreadAsync(new ServicesChangedMessage(true, false)).ConfigureAwait(false);
                // Row buttons are also disabled directly, since rows whose state does not change
                // never pass through SetServiceState.
                foreach (var service in Services)
                {
                    service.ChangeStatusButtonEnabled = false;
                }
                // Stop finishes before start begins. A failure in either step skips the rest and
                // goes to the catch block.
                await FennoNoServicesManager.StopAllServicesAsync();

                await _eventAggregator.PublishOnUIThreadAsync(new ServicesChangedMessage(false, false));
                await FennoNoServicesManager.StartAllServicesAsync(false);
                await _eventAggregator.PublishOnUIThreadAsync(new ServicesChangedMessage(false, true));
            }
            catch (Exception e)
            {
                _log.Error("RestartAllAsync failed", e);
                AreButtonsEnabled = true;
                _dialogService.ShowError(string.Format(Resources.ChangeStateServiceError, ""), Resources.RestartAllServices);
            }
            finally
            {
                RestartingServices = false;
                // Runs on success and failure alike. The lambda assigns true and returns true, so
                // All visits every row and re-enables its button whatever its state.
                Services.All(x => x.ChangeStatusButtonEnabled = true);
            }
        }

        private void RegisterServices(IEnumerable<string> definedServices)
        {
            // One snapshot of installed services is taken per call and searched by exact service
            // name.
            var systemServices = ServiceController.GetServices();
            foreach (var servicesRegistered in definedServices)
            {
                var serviceController = systemServices.FirstOrDefault(s => s.ServiceName == servicesRegistered);
                var serviceInfo = Services.FirstOrDefault(si => si.ServiceName == servicesRegistered);
                if (serviceInfo != null)
                {
                    // A name not found among installed services maps to Error; otherwise the
                    // controller status is cast by numeric value.
                    var servState = serviceController == null ? ServiceState.Error : (ServiceState)serviceController.Status;

                    if (serviceInfo.State != servState)
                    {
                        serviceInfo.SetServiceState(servState);
                    }
                }
                else
                {
                    // New rows get their real state later, from their own watcher when the view
                    // loads. The display name is null for services that are not installed.
                    serviceInfo = _serviceViewModelFactory();
                    serviceInfo.Initialize(servicesRegistered, serviceController?.DisplayName);
                    Services.Add(serviceInfo);
                    serviceInfo.StateChanged += ServiceControllerOnStateChanged;
                }
            }
        }

        private void RefreshServices()
        {
            // Names from Constants.RegisteredServices are added or updated first. Any row whose
            // name is not in Constants.FennoNoServices is then removed.
            RegisterServices(Constants.RegisteredServices);

            var servicesToRemove = new List<ServiceViewModel>();
            foreach (var serviceInfo in Services)
            {
                if (!Constants.FennoNoServices.Contains(serviceInfo.ServiceName))
                {
                    // Removals are collected and applied after the loop because changing Services
                    // while enumerating it would throw.
                    servicesToRemove.Add(serviceInfo);
                }

                ServiceState serviceState;
                // A row not yet tracked is recorded with its current state and subscribed to
                // StateChanged at that point.
                if (!_serviceStates.TryGetValue(serviceInfo.ServiceName, out serviceState))
                {
                    _serviceStates.Add(serviceInfo.ServiceName, serviceInfo.State);
                    serviceInfo.StateChanged += ServiceControllerOnStateChanged;
                }
            }

            foreach (var serviceInfo in servicesToRemove)
            {
                Services.Remove(serviceInfo);
            }
        }

        private void ServiceControllerOnStateChanged(object sender, ServiceState serviceState)
        {
            var service = (ServiceViewModel)sender;
            _serviceStates[service.ServiceName] = serviceState;

            // For example, states Running, StartPending and Stopped give false. Once the pending
            // one turns Running, the buttons are enabled again.
            AreButtonsEnabled = !_serviceStates.Values.Any(x => x == ServiceState.StartPending || x == ServiceState.StopPending);
        }

        private void RefreshServicesTimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            // The timer fires on a thread-pool thread, so the refresh, which edits the bound
            // collection, is moved to the UI thread.
            this.OnUIThread(RefreshServices);
        }
    }
}
