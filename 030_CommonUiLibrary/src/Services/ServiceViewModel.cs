/*
 * Represents one Windows service as a row with a status text, a localized name and a start/stop
 * button. A manager creates it through a factory and calls Initialize before the view loads.
 * OnViewLoaded then gets a watcher for that name, subscribes to its status changes and seeds
 * State. Each state change goes through SetServiceState or the State setter, which refresh the
 * derived properties and raise StateChanged for the owning manager. StartOrStopService runs the
 * start or stop call off the UI thread and reports failures in a dialog.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess;
using System.Text;
using System.Threading.Tasks;
using Caliburn.Micro;
using log4net;
using System.Resources;
using FennoNo.EasyConfigLogic;
using CommonUiLibrary.Tools;
using FennoNo.BaseControllers.Services;
using CommonUiLibrary.Properties;
using FennoNo.EasyConfigLogic.Database;

namespace CommonUiLibrary.Services
{
    [View(typeof(ServiceView))]
    public class ServiceViewModel : Screen
    {
        private readonly IEventAggregator _eventAggregator;
        private readonly IDialogService _dialogService;
        private readonly ILog _log;
        private readonly ResourceManager _resourceManager;
        private IServiceWatcher _serviceWatcher;
        private ServiceState _state = ServiceState.Stopped;
        private bool _changeStatusButtonEnabled;
        private string _serviceDisplayName;

        /// <summary>
        /// Raised only when State actually changes, with the new value; the manager view models use
        /// it to track states.
        /// </summary>
        public event EventHandler<ServiceState> StateChanged;

        public ServiceViewModel(IEventAggregator eventAggregator, IDialogService dialogService)
        {
            _eventAggregator = eventAggregator;
            _dialogService = dialogService;
            _log = LogManager.GetLogger(typeof(ServiceViewModel));
            _resourceManager = new ResourceManager(typeof(Resources));
            ChangeStatusButtonEnabled = true;
        }

        public string ServiceName { get; private set; }

        public bool ChangeStatusButtonEnabled
        {
            get => _changeStatusButtonEnabled;
            set
            {
                if (value == _changeStatusButtonEnabled)
                {
                    return;
                }

                _changeStatusButtonEnabled = value;

                NotifyOfPropertyChange(() => ChangeStatusButtonEnabled);
            }
        }

        public ServiceState State
        {
            get => _state;
            set
            {
                if (value == _state)
                {
                    return;
                }

                _state = value;
                // The status text and the three flags are computed from State, so each needs its
                // own notification for bindings to refresh.
                NotifyOfPropertyChange(() => State);
                NotifyOfPropertyChange(() => ServiceStatusText);
                NotifyOfPropertyChange(() => IsServicePending);
                NotifyOfPropertyChange(() => IsServiceInErrorState);
                NotifyOfPropertyChange(() => IsServiceInRunningState);

                StateChanged?.Invoke(this, value);
            }
        }

        public string ServiceStatusText
        {
            get
            {
                // Error is shown with the not-found text. Any value outside the five handled
                // states throws, so this switch must cover every state the code can set.
                switch (State)
                {
                    case ServiceState.Running:
                        return Resources.ServiceRunning;
                    case ServiceState.Stopped:
                        return Resources.ServiceStopped;
                    case ServiceState.StopPending:
                        return Resources.ServiceStopPending;
                    case ServiceState.StartPending:
                        return Resources.ServiceStartPending;
                    case ServiceState.Error:
                        return Resources.ServiceNotFound;
                    default:
                        throw new ArgumentException($"Status {State} is not supported.", nameof(State));
                }
            }
        }

        public string ServiceText
        {
            get
            {
                // The lookup key is the service name when set, otherwise the display name. A
                // missing or empty resource falls back to the display name.
                var str = _resourceManager.GetString(ServiceName ?? _serviceDisplayName);
                str = String.IsNullOrEmpty(str) ? _serviceDisplayName : str;
                // Takes the lowercased text before the first space when a space exists past
                // position zero; otherwise the whole string is used unchanged. For example "Abc
                // Config Service", with "abc" matching one of the prefixes below, yields "abc",
                // and the removal leaves "Config Service".
                var firstWordLower = str.IndexOf(' ') > 0 ? str.Substring(0, str.IndexOf(' ')).Trim().ToLower() : str;
                if(firstWordLower == Constants.OemAppShortNameInfo.ToLower() || firstWordLower == "FennoNo".ToLower() || firstWordLower == "QUARALOR".ToLower() || firstWordLower == "branoTor".ToLower())
                {
                    str = str.Remove(0, firstWordLower.Length).Trim();
                }
                return str;
            }
        }

        public bool IsServicePending
        {
            get { return State == ServiceState.StartPending || State == ServiceState.StopPending; }
        }

        public bool IsServiceInErrorState
        {
            get { return State == ServiceState.Error; }
        }

        public bool IsServiceInRunningState
        {
            get { return State == ServiceState.Running; }
        }

        protected override void OnViewLoaded(object view)
        {
            if (!ViewModelTools.ArePaired(this, view))
            {
                return;
            }

            // ServiceName must already be set by Initialize, because the watcher is looked up by
            // that name.
            _serviceWatcher = ServiceManager.GetServiceWatcher(ServiceName);
            if (!_serviceWatcher.ServiceLoaded)
            {
                // A watcher that did not load the service leaves the row in Error with no status
                // subscription. After that, only a manager calling SetServiceState can change it.
                SetServiceState(ServiceState.Error);
                return;
            }

            _serviceWatcher.OnStatusChanged += ServiceWatcherOnStatusChanged;
            // The cast maps ServiceControllerStatus to ServiceState by numeric value, so both
            // enums must share values for the states used here.
            SetServiceState((ServiceState)_serviceWatcher.Status.Value);
        }

        public void Initialize(string name, string displayName)
        {
            ServiceName = name;
            _serviceDisplayName = displayName;
        }

        public void SetServiceState(ServiceState serviceState)
        {
            // Pending and Error states disable the button; Running, Stopped and anything else
            // enable it. The static restart flag forces false, so Running during a restart-all
            // gives true && false, a disabled button.
            ChangeStatusButtonEnabled = serviceState switch
            {
                ServiceState.StartPending => false,
                ServiceState.StopPending => false,
                ServiceState.Running => true,
                ServiceState.Error => false,
                _ => true
            } && !ServicesManagerViewModel.RestartingServices;
            State = serviceState;
        }

        public void StartOrStopService()
        {
            // The service call runs on a thread-pool task, and the method returns without waiting
            // for it.
            Task.Run(async () =>
            {
                try
                {
                    // On success the button stays disabled here. It is re-enabled only when the
                    // watcher reports a new status and SetServiceState recomputes it.
                    ChangeStatusButtonEnabled = false;
                    // Only Running stops and only Stopped starts; pending or Error states make no
                    // call.
                    if (State == ServiceState.Running)
                    {
                        await ServiceManager.StopServiceAsync(ServiceName);
                    }
                    else if (State == ServiceState.Stopped)
                    {
                        await ServiceManager.StartServiceAsync(ServiceName);
                    }
                }
                catch (Exception e)
                {
                    // The message branch reads State at failure time to choose between the stop,
                    // start and generic error texts.
                    ChangeStatusButtonEnabled = true;
                    var logMessage = new StringBuilder("Error occured while ");
                    var message = new StringBuilder();
                    if (State == ServiceState.Running)
                    {
                        logMessage.Append($"stopping service \"{ServiceName}\"!");
                        message.Append(string.Format(Resources.StoppingServiceError, ServiceName));
                    }
                    else if (State == ServiceState.Stopped)
                    {
                        logMessage.Append($"starting service \"{ServiceName}\"!");
                        message.Append(string.Format(Resources.StartingServiceError, ServiceName));
                    }
                    else
                    {
                        logMessage.Append($"changing state of the service \"{ServiceName}\"!");
                        message.Append(string.Format(Resources.ChangeStateServiceError, ServiceName));
                    }

                    // When the inner Win32 exception carries native code 1060, the row is also
                    // switched to Error on the UI thread.
                    if (e.InnerException is Win32Exception win32Exception && win32Exception.NativeErrorCode == 1060)
                    {
                        this.OnUIThread(() => State = ServiceState.Error);
                    }

                    _log.Error(logMessage.ToString(), e);
                    message.Append(Environment.NewLine);
                    message.Append(Resources.DetailsInTheLogFile);
                    _dialogService.ShowError(message.ToString(), Resources.ChangingServiceState);
                }
            });
        }

        private void ServiceWatcherOnStatusChanged(object sender, StatusEventArgs e)
        {
            // For a StartPending status of two specific service names (the second only when
            // Constants.IsFirebirdSupported), the database check-and-copy helper is waited on
            // synchronously. The state update below is delayed until it finishes.
            if (e.Status == ServiceControllerStatus.StartPending)
            {
                if (ServiceName == "FennoNo" || (ServiceName == "myqm_platform" && Constants.IsFirebirdSupported))
                {
                    InstallHelper.CheckAndCopyFirebirdDatabasesAsync().Wait();
                }
            }
            // The watcher event may arrive on another thread, so the state change is marshalled to
            // the UI thread.
            this.OnUIThread(() => SetServiceState((ServiceState)e.Status));
        }
    }
}
