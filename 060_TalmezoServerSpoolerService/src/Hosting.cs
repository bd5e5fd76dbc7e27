/*
 * Hosts the spooler WCF service and keeps it running. Start builds a ServiceHost on addresses from
 * app settings, with their host part replaced by this machine's name, and adds the subscription
 * endpoint and an error-handling behavior. It then opens the host and loads system settings and
 * spooler defaults, making up to three attempts when the address is already in use. The static
 * serviceHost, _initialized and the two fault flags are shared by Start, Stop and the fault
 * handlers; once _initialized is set, a fault on the host or on any channel listener aborts the
 * host and calls Start again. Stop records a proper shutdown, empties the data download folder and
 * closes the host.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using System.Threading.Tasks;
using Talmezo.Server.SpoolerContract;
using Talmezo.Server.ServiceInfo;
using Talmezo.Server.SpoolerBase;
using Talmezo.Server.JobManage;
using Talmezo.Server.SpoolerSettings;
using log4net;
using Teldatra.Server.SystemSettings;
using System.IO;

namespace Talmezo.Server.SpoolerService
{

    public class Hosting
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Hosting));

        // Intialize the variables ...
        static ServiceHost serviceHost = null;
        /// <summary>
        /// Set while OnServiceFaulted is restarting the host, so a further Faulted event raised
        /// during that restart does not start a nested restart.
        /// </summary>
        static bool _hostFaulted = false;
        /// <summary>
        /// Same guard as _hostFaulted, but for restarts triggered by a channel listener fault.
        /// </summary>
        static bool _channelListenerFaulted = false;
        /// <summary>
        /// False until the first successful Start; until then both fault handlers ignore faults,
        /// and it limits the unobserved-task handler and log thread to the first start.
        /// </summary>
        static bool _initialized = false;

        /// <summary>
        /// The args parameter is not read; the fault handlers call Start(null).
        /// </summary>
        public static void Start(string[] args)
        {

            // Three attempts with a 5000 ms pause after each failed one except the last: if
            // attempts 0 and 1 hit AddressAlreadyInUseException, Start sleeps 5 s twice; if
            // attempt 2 also fails, the exception is rethrown to the outer catch and logged.
            var maxRetries = 3;
            var sleepTime = 5000;
            var retry = 0;

            try
            {
                while (retry < maxRetries)
                {
                    try
                    {
                        // Set on every attempt; it applies process-wide to connections made
                        // through ServicePointManager.
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                        // On a restart the old host's handlers are detached first, so faults
                        // raised while closing it do not re-enter Start; if Close throws, the
                        // reference is simply dropped.
                        if (serviceHost != null)
                        {
                            serviceHost.Faulted -= OnServiceFaulted;

                            foreach (var host in serviceHost.ChannelDispatchers)
                            {
                                if (host is ChannelDispatcher)
                                {
                                    ((ChannelDispatcher)host).Listener.Faulted -= OnChannelListenerFaulted;
                                }
                            }

                            try { serviceHost.Close(); }
                            catch (Exception) { serviceHost = null; }
                        }

                        var spoolerServiceUri = GenerateMachineNameUri(ConfigurationManager.AppSettings["spoolerAccessBaseAddress"]);
                        var eventAddressUri = GenerateMachineNameUri(ConfigurationManager.AppSettings["eventAddress"]);

                        serviceHost = new ServiceHost(typeof (SpoolerService), spoolerServiceUri);
                        var eventBinding = new CustomBinding("WsDualHttpBinding_SubscriptionService");
                        if (eventBinding.Elements.Count == 0) // Mono reads no binding elements from config and has no WS-Dual HTTP
                            eventBinding = new CustomBinding(new TextMessageEncodingBindingElement(), new HttpTransportBindingElement());
                        serviceHost.AddServiceEndpoint(typeof (ISubscriptionService),
                            eventBinding, eventAddressUri);

                        // Metadata addresses are then taken from the Host header of each request
                        // rather than from the machine name baked into the base address.
                        var behavior = new UseRequestHeadersForMetadataAddressBehavior();
                        serviceHost.Description.Behaviors.Add(behavior);
                        serviceHost.Description.Behaviors.Add(new ErrorServiceBehavior());

                        ServiceInfo.ServiceInfo.Initialize();
                        // The event endpoint's port is published under "EventPort" once
                        // ServiceInfo has been initialized.
                        ServiceInfo.ServiceInfo.SetServiceInfo("EventPort", eventAddressUri.Port);

                        // Subscribed before Open so a fault during opening is raised here too, but
                        // the handler ignores it until _initialized is true.
                        serviceHost.Faulted += OnServiceFaulted;

                        serviceHost.Open();
                        // Channel dispatchers and their listeners exist only after Open, so
                        // listener fault handlers can be attached only at this point.
                        RegisterChannelListnersForFault(serviceHost);

                        // The returned settings object is discarded here.
                        SystemSettings.GetSystemSettings();

                        SpoolerDefaults.Initialize();
                        
                        //Handle "System.Threading.Tasks.TaskScheduler.UnobservedTaskException"
                        //for exception handling.

                        if (_initialized == false)
                        {
                            // Each inner exception of an unobserved faulted task is logged at
                            // debug level and then marked observed, so the runtime's
                            // unobserved-exception policy is never applied to it.
                            TaskScheduler.UnobservedTaskException += (sender, eventArgs) =>
                            {
                                foreach (var exception in eventArgs.Exception.Flatten().InnerExceptions)
                                {
                                    if (log.IsDebugEnabled)
                                    {
                                        log.Debug("SpoolerServer: Observed exception", exception);
                                    }
                                }
                                eventArgs.SetObserved();
                            };

                            ThreadStart job = () =>
                            {
                                if (log.IsDebugEnabled)
                                {
                                    log.Debug("SpoolerServer: SpoolerService.Start: Initialize - Done");
                                }
                            };

                            // The thread only writes a debug message, at below-normal priority.
                            new Thread(job) { Priority = ThreadPriority.BelowNormal }.Start();
                        }

                        // From here on, a host or listener fault triggers an abort and restart.
                        _initialized = true;

                        return;
                        // break out of the while loop
                    }
                    catch (AddressAlreadyInUseException ex)
                    {
                        
                        if (log.IsDebugEnabled)
                        {
                          log.Debug("SpoolerServer: SpoolerService.Start: Error during starting the spooler service",
                            ex);
                        }
                        // On the last attempt the exception goes to the outer catch instead of
                        // being retried.
                        if (retry + 1 >= maxRetries)
                        {
                            throw;
                        }
                        

                        // strange situation where the port is in use but the server should have been closed ... however, ignore
                    }
                    // if attempting to shut down the service raised an exception, then this can cause an AddressAlreadyInUseExcetion ...
                    // so _log it and retry the start up ...
                    // if the start up fails thereafter then exit ...
                    retry++;

                    BaseUtils.ThreadSleep(sleepTime);
                }
            }
            catch (Exception ex)
            {
                // Any other exception ends the loop at once without retry; Start returns normally,
                // so callers cannot tell that the host is not open.
                log.Error("SpoolerServer: SpoolerService.Start: Error during starting the spooler service",
                ex);
            }
        }

        /// <summary>
        /// Aborts and restarts synchronously on the thread that raised the event; _hostFaulted is
        /// cleared only after Start returns.
        /// </summary>
        private static void OnServiceFaulted(object sender, EventArgs e)
        {
            if (!_hostFaulted && _initialized)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("SpoolerServer: SpoolerService.OnServiceFaulted: Start enter fault state");
                }

                _hostFaulted = true;
                serviceHost.Abort();
                Start(null);
                _hostFaulted = false;
            }
        }

        /// <summary>
        /// Hooks the fault event of every ChannelDispatcher's listener; other dispatcher types are
        /// skipped.
        /// </summary>
        private static void RegisterChannelListnersForFault(ServiceHost host)
        {
            foreach (var dispatcherBase in host.ChannelDispatchers)
            {
                if (dispatcherBase is ChannelDispatcher)
                {
                    ((ChannelDispatcher)dispatcherBase).Listener.Faulted += OnChannelListenerFaulted;
                }
            }
        }

        /// <summary>
        /// Same abort-and-restart as OnServiceFaulted, with exceptions from the restart logged at
        /// debug level and swallowed.
        /// </summary>
        private static void OnChannelListenerFaulted(object sender, EventArgs e)
        {
            try
            {
                if (!_channelListenerFaulted && _initialized)
                {
                    _channelListenerFaulted = true;
                    serviceHost.Abort();
                    Start(null);
                    _channelListenerFaulted = false;
                }
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("SpoolerServer: SpoolerService.OnChannelListenerFaulted: ", ex);
                }
            }
        }

        private static Uri GenerateMachineNameUri(string endpointAddress)
        {
            return new UriBuilder(endpointAddress) { Host = GetFullComputerName() }.Uri;
        }

        /// <summary>
        /// Returns the host name that DNS resolution of "localhost" reports, falling back to
        /// Environment.MachineName if the lookup throws.
        /// </summary>
        private static string GetFullComputerName()
        {
            try
            {
                return Dns.GetHostEntry("localhost").HostName;
            }
            catch
            {
                return Environment.MachineName;
            }
        }

        /// <summary>
        /// Does nothing if no host exists. The fault handler is detached before closing so the
        /// shutdown does not trigger a restart, and Close falls back to Abort if it throws.
        /// </summary>
        public static void Stop(string[] args)
        {
            if (serviceHost != null)
            {
                JobDevice.CleanUp();

                ISystemSettings objSetting = SystemSettings.GetSystemSettings();
                objSetting.SetOption("JobSetting.ThisProperShutDown", Boolean.TrueString);
                CleanDataDownloadFolder();
                serviceHost.Faulted -= OnServiceFaulted;
                try { serviceHost.Close(); }
                catch (Exception) { serviceHost.Abort(); }
                serviceHost = null;
            }
        }

        /// <summary>
        /// Deletes only top-level files; subdirectories and their contents stay.
        /// </summary>
        private static void CleanDataDownloadFolder()
        {
            //Clean the existing files present in the Data download folder.
            if (Directory.Exists(SpoolerController.DataDownloadFolder))
            {
                foreach (string file in Directory.GetFiles(SpoolerController.DataDownloadFolder))
                {
                    File.Delete(file);
                }
            }
        }

        public class ErrorHandler : IErrorHandler
        {
            readonly string[] ignore_msgs = new string[]
            {
                "The supplied message cannot be sent because the destination is unknown.  This transport requires that either Message.Headers.To or Message.Properties.Via be set to a valid value on the outgoing message.",
                "Value cannot be null.\r\nParameter name: result",
                "The 'result' argument must be of type Message."
            };

            /// <summary>
            /// Returns true only when the message mentions neither "EndpointDispatcher" nor
            /// "AddressFilter" and Source contains "System.ServiceModel". Other errors without
            /// those words are logged at debug level and return false; errors containing either
            /// word return false without logging.
            /// </summary>
            public bool HandleError(Exception error)
            {
                if (!error.Message.Contains("EndpointDispatcher") && !error.Message.Contains("AddressFilter"))
                {
                    if (error.Source.Contains("System.ServiceModel"))
                    {
                        return true;
                    }
                    if (log.IsDebugEnabled)
                    {
                        log.Debug("SpoolerServer: SpoolerService.ErrorHandler: Error reported.", error);
                    }
                }
                return false;
            }

            /// <summary>
            /// The fault message is left as the dispatcher built it.
            /// </summary>
            public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
            {
            }
        }

        public class ErrorServiceBehavior : IServiceBehavior
        {
            public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
            {
            }

            public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, System.Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
            {
            }

            /// <summary>
            /// One ErrorHandler instance is shared by all channel dispatchers; Start applies this
            /// behavior by adding it to the host description before Open.
            /// </summary>
            public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
            {
                var errorHandlerInstance = new Hosting.ErrorHandler();
                foreach (var cd in serviceHostBase.ChannelDispatchers)
                {
                    if (cd is ChannelDispatcher)
                    {
                        ((ChannelDispatcher)cd).ErrorHandlers.Add(errorHandlerInstance);
                    }
                }
            }
        }
    }
}
