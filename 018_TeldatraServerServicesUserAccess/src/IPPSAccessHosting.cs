/*
 * Hosts the IPPS submission service with the same start sequence as the IPP host, but it reads the
 * "IPPSBaseAddress" setting and serves IPPSAccessService. Start forces TLS 1.2 through
 * ServicePointManager. It then tries up to three times, 5 seconds apart, to open the host while
 * the address is in use. Other exceptions end the attempts and are logged, never thrown. The first
 * endpoint gets IPPEndpointBehaviour, so replies pass through IPPMessageInspector. Stop cleans the
 * session cache and closes the host.
 */
using Privovio.Common;
using log4net;
using System;
using System.Configuration;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Threading.Tasks;

namespace Teldatra.Server.Services.UserAccess
{
    #region IPPSAccessHosting
    public class IPPSAccessHosting
    {
        static ServiceHost serviceHost = null;
        static bool unobservedHandlerAdded = false;
        private static readonly ILog log = LogManager.GetLogger(typeof(IPPSAccessHosting));
        public static int Port = 0;

        public static void Start(string[] args)
        {
            // This sets the process-wide ServicePointManager protocol, which governs outgoing
            // connections made through it anywhere in the application. It is set again on every
            // Start.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            int _maxRetries = 3;
            int _waitTimeBtnRetriesMs = 5000;
            int _retryAttempt = 0;

            try
            {
                while (_retryAttempt < _maxRetries)
                {
                    // A host from an earlier pass or an earlier Start is dropped first. Even a
                    // Close that throws leaves serviceHost null.
                    if (serviceHost != null)
                    {
                        try
                        {
                            serviceHost.Close();

                        }
                        catch (Exception)
                        {
                            serviceHost = null;   //Service is already closed when exception occured                 
                        }
                        serviceHost = null;
                    }
                    try
                    {
                        string host = System.Net.Dns.GetHostEntry("localhost").HostName;

                        string address = Utils.GetLocalIpAddress();
                        string baseAddress = ConfigurationManager.AppSettings["IPPSBaseAddress"].Replace("localhost", host);

                        Uri uriListener = new Uri(baseAddress);
                        Port = uriListener.Port;

                        // Create the ServiceHost.
                        serviceHost = new ServiceHost(typeof(IPPSAccessService), uriListener);

                        IPPEndpointBehaviour ippbehaviour = new IPPEndpointBehaviour();
                        // This needs at least one configured endpoint. An empty list throws an
                        // exception that the outer catch logs without retrying.
                        serviceHost.Description.Endpoints[0].Behaviors.Add(ippbehaviour);

                        serviceHost.Open();

                        // The handler is attached once per process, so repeated Start calls do not
                        // log each exception more than once.
                        if (!unobservedHandlerAdded)
                        {
                        unobservedHandlerAdded = true;
                        TaskScheduler.UnobservedTaskException += (sender, eventArgs) =>
                        {
                            foreach (Exception x in eventArgs.Exception.Flatten().InnerExceptions)
                            {
                                if (log.IsDebugEnabled)
                                {
                                    log.Debug("PolicyManager.IPPS hosting: Observed exception", x);
                                }
                            }
                            eventArgs.SetObserved();
                        };
                        }
                        // Leaving the loop here keeps _retryAttempt below 3, so the failure
                        // message is skipped.
                        break;
                    }
                    catch (AddressAlreadyInUseException ex)
                    {
                        if (log.IsDebugEnabled)
                        {
                            log.Debug("PolicyManagerServer:IPPSAccessHosting.Start: Error during starting the service", ex);
                        }
                    }

                    // Example: three address-in-use failures give three 5-second sleeps and leave
                    // _retryAttempt at 3, which triggers the error log below.
                    _retryAttempt++;
                    Thread.Sleep(_waitTimeBtnRetriesMs);
                }
                if (_retryAttempt >= _maxRetries && log.IsErrorEnabled)
                {
                    log.Error("PolicyManagerServer:IPPSAccessHosting.Start: Service could not be started, address already in use");
                }
            }
            catch (AggregateException aex)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error(aex);
                }

            }
            catch (Exception ex)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error(ex);
                }
            }
        }

        public static void Stop(string[] args)
        {
            if (serviceHost != null)
            {
                // Stop does nothing when no host exists; otherwise it cleans the session cache
                // before the host closes.
                SessionCache.CleanUp();
                serviceHost.Close();
                serviceHost = null;
            }
        }
    }
    #endregion
}
