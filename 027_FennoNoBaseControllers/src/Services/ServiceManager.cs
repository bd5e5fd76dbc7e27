/*
 * Starts, stops and reports Windows services through one ServiceWatcher per service name, kept in
 * the static watchers dictionary and created on first use. A background task begun by the static
 * constructor polls WMI's Win32_Service for the Name and State of every watched service and writes
 * each parsed state into that watcher's Status, whose setter raises OnStatusChanged only on a real
 * change. Start and stop calls set a pending status, call ServiceController, then await that event
 * for Running or Stopped within one minute, so they finish only as fast as the poller notices the
 * change. A static ActiveChange gate lets any number of starts, or any number of stops, run
 * together, but keeps starts and stops apart across all watched services.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Management;
using System.Reflection;
using System.ServiceProcess;
using System.Threading.Tasks;
using log4net;

namespace FennoNo.BaseControllers.Services
{
    public static class ServiceManager
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        // async task keeping the services updated
        static ServiceManager()
        {
            // Runs for the life of the process. The outer loop catches every exception, logs it,
            // waits a second and rebuilds the searcher, so a WMI or query failure never ends
            // status tracking.
            Task.Run(async () =>
            {
                while(true)
                try
                {
                    while (true)
                    {
                        // The count snapshot is how new watchers are noticed: the inner poll loop
                        // runs while watchers.Count is unchanged, and once _ServiceWatcher adds an
                        // entry the loop exits and the query is rebuilt with the new name. Entries
                        // are never removed, so the count only grows.
                        int count = watchers.Count;

                        // Uses WMI to get current status for all watched services.
                        var query = new SelectQuery("Win32_Service", string.Join(" OR ", watchers.Keys.Select(x => $"Name='{x}'")), new[] { "Name", "State" });
                        // Searcher and observer are reused for every poll until the set of watched
                        // names changes; the WHERE clause is one Name='x' term per watched service
                        // joined by OR.
                        using (var mgmtSearcher = new ManagementObjectSearcher(query))
                        {
                            var observer = new ManagementOperationObserver();
                            observer.ObjectReady += (o, e) =>
                            {
                                // This callback is executed once for every object retrieved
                                ManagementBaseObject serviceInfo = e.NewObject;
                                // Rows whose Name has no watcher are ignored.
                                if (watchers.TryGetValue(serviceInfo.Properties["Name"].Value as string, out var watcher))
                                {
                                    // Unparsable State strings become 0 and are dropped by the > 0
                                    // pattern, so the watcher keeps its last known status. A known
                                    // state is assigned, and the setter fires an event only if it
                                    // differs from the current one.
                                    if (ParseServiceControllerStatus(serviceInfo.Properties["State"].Value as string) is var s and > 0)
                                        watcher.Status = s;
                                }
                            };

                            TaskCompletionSource<bool> enumReady = new TaskCompletionSource<bool>();
                            // Completion is signalled once per Get call.
                            observer.Completed += (object sender, CompletedEventArgs e) =>
                            {
                                // A fresh source is swapped in before the old one completes, so
                                // the next Get in the loop awaits a source that is not yet done.
                                TaskCompletionSource<bool> t = enumReady;
                                enumReady = new TaskCompletionSource<bool>();
                                t.SetResult(true);
                            };


                            // Make one or more calls to Get() using the operation observer components.
                            // This call will return immediately.
                            // check if services changed to avoid calling Get needlessly
                            while (count == watchers.Count)
                            {
                                var timestamp = DateTime.Now;
                                // Get returns at once; rows arrive through ObjectReady and the end
                                // of the enumeration through Completed.
                                mgmtSearcher.Get(observer);
                                await enumReady.Task;
                                var delta = ((int)(DateTime.Now - timestamp).TotalMilliseconds);
                                // The pause is 25 times the query duration, clamped to 250–1000
                                // ms: 5 ms gives 125, raised to 250; 20 ms gives 500; 60 ms gives
                                // 1500, cut to 1000.
                                await Task.Delay(Math.Min(Math.Max(25 * delta, 250), 1000));
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    log.Debug("Service watcher error: " + e.Message);
                    await Task.Delay(1000);
                    // skip and try again after a second
                }
            });
        }

        /// <summary>
        /// Holds the ServiceController and the last status seen by the poller or set by a start or
        /// stop, and runs the start and stop sequences for one service.
        /// </summary>
        private class ServiceWatcher : IServiceWatcher
        {
            static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(ServiceWatcher));

            /// <summary>
            /// Bounds each wait for Running or Stopped inside the start and stop sequences.
            /// </summary>
            public static readonly TimeSpan StateChangeTimeout = TimeSpan.FromMinutes(1);

            public string ServiceName { get; private set; }
            /// <summary>
            /// Null when the service was not installed at construction; _StopAsync reloads it on
            /// every stop.
            /// </summary>
            ServiceController _service { get; set; }

            ServiceControllerStatus? _status { get; set; }
            public ServiceControllerStatus? Status
            {
                get => _status;
                // Raises OnStatusChanged synchronously on the setting thread, usually the poller's
                // WMI callback. Assigning null while already null raises nothing, so an
                // uninstalled service never fires.
                set
                {
                    if (_status == value) return;
                    _status = value;

                    log.DebugFormat("Service \"{0}\" has reached status \"{1}\"", ServiceName, Status); 
                    OnStatusChanged?.Invoke(this, new StatusEventArgs(Status.Value));
                }
            }

            public event EventHandler<StatusEventArgs> OnStatusChanged;
            /// <summary>
            /// Completes on the next change to desired; the current Status is not checked, which is
            /// why start and stop first set a pending status for the poller to change. The handler
            /// removes itself when it fires.
            /// </summary>
            public Task WaitForStatusAsync(ServiceControllerStatus desired)
            {
                var tcs = new TaskCompletionSource<bool>();
                EventHandler<StatusEventArgs> handle = null;
                handle = (o, e) => { if (e.Status == desired) { this.OnStatusChanged -= handle; tcs.SetResult(true); } };
                this.OnStatusChanged += handle;

                return tcs.Task;
            }

            public async Task WaitForStatusAsync(ServiceControllerStatus desired, TimeSpan timeout)
            {
                var t = Task.Delay(timeout);
                var tcs = new TaskCompletionSource<bool>();
                EventHandler<StatusEventArgs> handle = null;
                handle = (o, e) => { if (e.Status == desired) { this.OnStatusChanged -= handle; tcs.TrySetResult(true); } };
                this.OnStatusChanged += handle;

                // When the delay finishes first, the status handler is removed and a
                // System.ServiceProcess.TimeoutException is thrown.
                if (await Task.WhenAny(tcs.Task, t) == t)
                {
                    this.OnStatusChanged -= handle;
                    throw new System.ServiceProcess.TimeoutException();
                }
            }

            public ServiceWatcher(string pServiceName)
            {
                ServiceName = pServiceName;
                _service = GetService(ServiceName);
                // Initial value from ServiceController, null if not installed; later replaced by
                // polled values.
                Status = _service?.Status;
            }

            public bool ServiceLoaded
            {
                get { return _service != null; }
            }

            /// <summary>
            /// Every start or stop failure, timeouts included, is logged here and rethrown to the
            /// caller.
            /// </summary>
            private void CatchErrorOnStartStop(Exception ex)
            {
                log.Error($"Service {this.ServiceName} cannot be started/stopped.", ex);
                throw ex;
            }

            public async Task StartAsync()
            {
                // Holds the start side of the shared gate for the whole start, so a stop of any
                // watched service waits until all concurrent starts finish.
                using (await ActiveChange.WaitAsync(true)) await _StartAsync();
            }

            public async Task StopAsync()
            {
                using (await ActiveChange.WaitAsync(false)) await _StopAsync();
            }

            private async Task _StartAsync()
            {
                try
                {
                    // StartPending and Running return without waiting, so a caller meeting
                    // StartPending returns before the service is actually running.
                    switch (Status)
                    {
                        case ServiceControllerStatus.StartPending:
                            log.Info($"Service {_service.DisplayName} is starting");
                            return;
                        case ServiceControllerStatus.Running:
                            log.Info($"Service {_service.DisplayName} already Running");
                            return;
                    }

                    log.Info($"Starting service {_service.DisplayName}");

                    // Marking StartPending first lets the poller's later Running report count as a
                    // change that completes the wait, and makes a concurrent caller see the start
                    // as under way.
                    this.Status = ServiceControllerStatus.StartPending;
                    _service.Start();
                    await this.WaitForStatusAsync(ServiceControllerStatus.Running, StateChangeTimeout);
                }
                catch (Exception ex)
                {
                    CatchErrorOnStartStop(ex);
                }
            }

            public async Task _StopAsync()
            {
                try
                {
                    // Reloaded so DependentServices is current. Dependents are then stopped first,
                    // each through its own watcher, created if new, which makes the poller rebuild
                    // its query; their _StopAsync runs directly, inside the stop gate this call
                    // already holds.
                    _service = GetService(ServiceName);

                    // Stop dependant services first
                    await Task.WhenAll(_service.DependentServices.Select(x => ServiceManager._ServiceWatcher(x.ServiceName)._StopAsync()));

                    switch (Status)
                    {
                        case ServiceControllerStatus.Stopped:
                            log.Info($"Service {_service.DisplayName} already Stopped");
                            return;
                        case ServiceControllerStatus.StopPending:
                            log.Info($"Service {_service.DisplayName} is stopping");
                            await this.WaitForStatusAsync(ServiceControllerStatus.Stopped, StateChangeTimeout);
                            return;
                        // StartPending waits for Running and then falls through to the stop below;
                        // Running, Paused and other states go straight to Stop.
                        case ServiceControllerStatus.StartPending:
                            log.Info($"Service {_service.DisplayName} in status start-pending. Waiting for service reaches status Running");
                            await this.WaitForStatusAsync(ServiceControllerStatus.Running, StateChangeTimeout);
                            break;
                    }

                    log.Info($"Stopping service {_service.DisplayName}");

                    // Same pending-first ordering as in _StartAsync, so the poller's Stopped
                    // report completes the wait.
                    this.Status = ServiceControllerStatus.StopPending;
                    _service.Stop();
                    await this.WaitForStatusAsync(ServiceControllerStatus.Stopped, StateChangeTimeout);
                }
                catch (Exception ex)
                {
                    CatchErrorOnStartStop(ex);
                }
            }

            /// <summary>
            /// Failures are retried every five seconds. tryStop counts failures: attempts 1 to 6
            /// fail with tryStop 0 to 5 and are retried; the seventh failure sees tryStop 6 &gt; 5
            /// and is rethrown, so at most seven stop attempts and 30 seconds of pauses.
            /// </summary>
            public async Task StopWithRetriesAsync()
            {
                int tryStop = 0;
                bool stopped = false;
                while (!stopped)
                {
                    try
                    {
                        await this.StopAsync();
                        stopped = true;
                    }
                    catch (Exception ex)
                    {
                        if (tryStop > 5)
                        {
                            CatchErrorOnStartStop(ex);
                        }
                        else
                        {
                            log.Info(ex.Message, ex);
                            await Task.Delay(5 * 1000);
                            tryStop++;
                        }
                    }
                }


            }

            /// <summary>
            /// Shared gate for one direction at a time. Same-direction callers join the current
            /// change; opposite-direction callers await TaskSource, which completes when the last
            /// holder disposes, then try again. Example: start A creates it (count 1), start B
            /// joins (2), stop C waits; A disposes (1), B disposes (0), the slot is cleared and C
            /// installs a stop change.
            /// </summary>
            private class ActiveChange : IDisposable
            {
                public readonly bool Starting;
                public TaskCompletionSource<bool> TaskSource = new TaskCompletionSource<bool>();
                /// <summary>
                /// Starts at 1 for the caller that created the change.
                /// </summary>
                private int lockCount = 1;

                public ActiveChange(bool starting) => Starting = starting;

                /// <summary>
                /// Static in the nested class, so a single gate is shared by every ServiceWatcher.
                /// </summary>
                private static ActiveChange activeChange;
                private object _sync = new object();

                public static async Task<ActiveChange> WaitAsync(bool starting)
                {
                    while (true)
                    {
                        // Installs a new change only when the slot is empty; otherwise returns the
                        // occupant for the checks below.
                        var ac = System.Threading.Interlocked.CompareExchange(ref activeChange, new ActiveChange(starting), null);
                        if (ac == null) return ActiveChange.activeChange;
                        // Joining is refused once TryLock finds the count at zero, so a finishing
                        // change is awaited rather than revived.
                        if (ac.Starting == starting && ac.TryLock()) return ac;
                        await ac.TaskSource.Task;
                    }
                }

                private  bool TryLock()
                {
                    lock (_sync)
                    {
                        if (lockCount == 0) return false;
                        ++lockCount;
                        return true;
                    }
                }

                public void Dispose()
                {
                    lock (_sync)
                    {
                        // Disposing again after the count reached zero throws.
                        if (lockCount == 0) throw new ObjectDisposedException(nameof(ActiveChange));
                        if (--lockCount == 0)
                        {
                            // The slot is cleared before waiters are released, so their retry
                            // finds it empty.
                            activeChange = null;
                            TaskSource.SetResult(true);
                        }
                    }
                }
            }
        }

        public static IServiceWatcher GetServiceWatcher(string serviceName)
        {
            return _ServiceWatcher(serviceName);
        }

        private static ConcurrentDictionary<string, ServiceWatcher> watchers = new ConcurrentDictionary<string, ServiceWatcher>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Gets or creates the watcher; adding one changes watchers.Count, which makes the poller
        /// rebuild its query to include the new name.
        /// </summary>
        private static ServiceWatcher _ServiceWatcher(string serviceName) => watchers.GetOrAdd(serviceName, name => new ServiceWatcher(name));

        /// <summary>Check if is service not Running</summary>
        public static bool IsNotRunning(string serviceName)
        {
            // Also true when the service is not installed or its status is still null.
            return !IsRunning(serviceName);
        }

        /// <summary>Check if is service Running</summary>
        public static bool IsRunning(string serviceName)
        {
            // Reads the watcher's tracked status; it does not query the service.
            return GetServiceWatcher(serviceName).Status == ServiceControllerStatus.Running;
        }

        /// <summary>Check if is service Stopped</summary>
        public static bool IsStopped(string serviceName)
        {
            var service = GetService(serviceName);
            // Queries ServiceController directly instead of the watcher; false when the service is
            // not installed.
            return service == null ? false : service.Status == ServiceControllerStatus.Stopped;
        }

        /// <summary>
        /// Get Windows Service if is installed
        /// </summary>
        /// <param name="serviceName">Service name</param>
        /// <returns>
        /// <list type="table">
        /// <item>
        /// <description>ServiceController - service is installed</description>
        /// </item>
        /// <item>
        /// <description>null - service is not installed</description>
        /// </item>
        /// </list>
        ///</returns>
        public static ServiceController GetService(string serviceName)
        {
            // Compares names case-insensitively across all installed services.
            ServiceController service = ServiceController.GetServices().FirstOrDefault(x => x.ServiceName.ToLowerInvariant() == serviceName.ToLowerInvariant());
            if (service == null)
            {
                log.WarnFormat("Service {0} was not installed on this machine. Please, verify.", serviceName);
            }

            return service;
        }

        /// <summary>Start windows service</summary>
        public static Task StartServiceAsync(string serviceName)
        {
            return _ServiceWatcher(serviceName).StartAsync();
        }

        /// <summary>Stop windows service</summary>
        public static Task StopServiceAsync(string serviceName)
        {
            return _ServiceWatcher(serviceName).StopAsync();
        }

        /// <summary>Stop windows service</summary>
        public static Task StopServiceWithRetriesAsync(string serviceName)
        {
            return _ServiceWatcher(serviceName).StopWithRetriesAsync();
        }

        /// <summary>
        /// Parse string to ServiceControllerStatus
        /// </summary>
        /// <param name="state">one of following
        /// Running
        /// StartPending
        /// StopPending
        /// Continue Pending
        /// Paused
        /// Pause Pending
        /// Stopped
        /// </param>
        /// <returns>ServiceControllerStatus enum</returns>
        public static ServiceControllerStatus ParseServiceControllerStatus(string state)
        {
            // Matches the State strings WMI's Win32_Service reports, which contain spaces.
            // Anything else, null included, returns 0, which is no ServiceControllerStatus member
            // and which the poller treats as unknown.
            switch (state)
            {
                case "Stopped": return ServiceControllerStatus.Stopped;
                case "Start Pending": return ServiceControllerStatus.StartPending;
                case "Stop Pending": return ServiceControllerStatus.StopPending;
                case "Running": return ServiceControllerStatus.Running;
                case "Continue Pending": return ServiceControllerStatus.ContinuePending;
                case "Pause Pending": return ServiceControllerStatus.PausePending;
                case "Paused": return ServiceControllerStatus.Paused;
                default:  return 0;
            }
        }
    }

    public class StatusEventArgs : EventArgs
    {
        public StatusEventArgs(ServiceControllerStatus pStatus)
        {
            Status = pStatus;
        }

        public ServiceControllerStatus Status { get; set; }
    }
}
