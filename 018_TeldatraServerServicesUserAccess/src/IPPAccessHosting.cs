/*
 * Hosts the IPP print-submission service and supplies the WCF pieces that go with it. Start builds
 * the listen address from the "IPPBaseAddress" setting, attaches IPPEndpointBehaviour to the first
 * endpoint and opens the host. It tries up to three times, 5 seconds apart, while the address is
 * already in use; any other exception ends the attempts and is logged. IPPContentTypeMapper lets
 * "application/ipp" bodies pass through as raw bytes, and IPPEndpointBehaviour installs
 * IPPMessageInspector, which only logs before each reply. Stop cleans the session cache and closes
 * the host.
 */
using Privovio.Common;
using log4net;
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Threading.Tasks;
using System.ServiceModel.Description;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Net;

namespace Teldatra.Server.Services.UserAccess
{
    public class IPPAccessHosting
    {
        static ServiceHost serviceHost = null;
        static bool unobservedHandlerAdded = false;
        private static readonly ILog log = LogManager.GetLogger(typeof(IPPAccessHosting));
        public static int Port = 0;

        public static void Start(string[] args)
        {
            int _maxRetries = 3;
            int _waitTimeBtnRetriesMs = 5000;
            int _retryAttempt = 0;

            try
            {
                // Each pass first drops the host left by the previous pass or an earlier Start.
                // Even a Close that throws ends with serviceHost set to null.
                while (_retryAttempt < _maxRetries)
                {
                    if (serviceHost != null)
                    {
                        try
                        {
                            serviceHost.Close();
                        }
                        catch (Exception)
                        {
                            serviceHost = null; //Service is already closed when exception occured       
                        }
                        serviceHost = null;
                    }



                    try
                    {
                        string host = System.Net.Dns.GetHostEntry("localhost").HostName;

                        string address = Utils.GetLocalIpAddress();
                        // "localhost" in the setting is swapped for the resolved host name, and
                        // the port of the result is published in Port.
                        string baseAddress = ConfigurationManager.AppSettings["IPPBaseAddress"].Replace("localhost", host);

                        Uri uriListener = new Uri(baseAddress);
                        Port = uriListener.Port;

                        // Create the ServiceHost.
                        serviceHost = new ServiceHost(typeof(IPPAccessService), uriListener);

                        IPPEndpointBehaviour ippbehaviour = new IPPEndpointBehaviour();
                        // Endpoints[0] needs at least one endpoint from configuration. With none,
                        // the index throws an exception that is not AddressAlreadyInUseException,
                        // so the outer catch logs it and no retry happens.
                        serviceHost.Description.Endpoints[0].Behaviors.Add(ippbehaviour);

                        serviceHost.Open();

                        // The handler is attached once per process, not once per Start.
                        if (!unobservedHandlerAdded)
                        {
                        unobservedHandlerAdded = true;
                        TaskScheduler.UnobservedTaskException += (sender, eventArgs) =>
                        {
                            foreach (Exception x in eventArgs.Exception.Flatten().InnerExceptions)
                            {
                                if (log.IsDebugEnabled)
                                {
                                    log.Debug("PolicyManager.IPPservice hosting: Observed exception", x);
                                }
                            }
                            eventArgs.SetObserved();
                        };
                        }
                        // A successful open leaves the loop with _retryAttempt still below
                        // _maxRetries, so the error below is not logged.
                        break;


                    }
                    catch (AddressAlreadyInUseException ex)
                    {
                        if (log.IsDebugEnabled)
                        {
                            log.Debug("PolicyManagerServer:IPPAccessHosting.Start: Error during starting the service", ex);
                        }
                    }
                    
                    log.Debug("Net manager print job data success");
                    // Only an address-in-use failure reaches this point. After three such failures
                    // the loop has slept three times, about 15 seconds in all, and exits with
                    // _retryAttempt equal to 3.
                    _retryAttempt++;
                    Thread.Sleep(_waitTimeBtnRetriesMs);
                }
                // Start never throws; callers learn of a failure only through the log.
                if (_retryAttempt >= _maxRetries && log.IsErrorEnabled)
                {
                    log.Error("PolicyManagerServer:IPPAccessHosting.Start: Service could not be started, address already in use");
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
                SessionCache.CleanUp();
                serviceHost.Close();
                serviceHost = null;
            }
        }
    }


    public class IPPContentTypeMapper : WebContentTypeMapper
    {
        private static ILog _log = LogManager.GetLogger(typeof(IPPMessageInspector));
        public override WebContentFormat GetMessageFormatForContentType(string contentType)
        {
            _log.DebugFormat("PolicyManagerServer IPPContentTypeMapper {0}", contentType);
            // The comparison is exact, so a content type that carries parameters after
            // "application/ipp" falls through to Default.
            if (contentType == "application/ipp")
            {
                // Raw makes WCF hand the body to the operation as a Stream instead of parsing it
                // as XML or JSON.
                return WebContentFormat.Raw;
            }

            return WebContentFormat.Default;
        }

    }

    public class IPPMessageInspector : IDispatchMessageInspector
    {
        private static ILog _log = LogManager.GetLogger(typeof(IPPMessageInspector));

        #region IDispatchMessageInspector Members

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            // No correlation state is needed, so null is what BeforeSendReply receives.
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            _log.DebugFormat("PolicyManagerServer IPPMessageInspector {0}", "");
        }

        #endregion

    }

    public class IPPEndpointBehaviour : IEndpointBehavior
    {
        #region IEndpointBehavior Members

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            // Adding the inspector to the dispatch runtime runs it for messages on this endpoint
            // on the service side. The other members leave bindings, the client side and
            // validation unchanged.
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(new IPPMessageInspector());
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        #endregion


    }
}
