/*
 * Starts and stops the WCF host for the card login service. Start first closes any earlier host.
 * It then builds the listen address from the "feliCaBaseAddress" app setting, with "localhost"
 * replaced by the machine's resolved host name, and stores the port in Port. Finally it adds a
 * metadata address behavior and opens the host. Start logs exceptions instead of throwing, so a
 * failed start shows only in the log. Stop cleans the session cache and then closes the host.
 */
using Privovio.Common;
using log4net;
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.ServiceModel.Description;

namespace Teldatra.Server.Services.UserAccess
{
    public class FeliCaHosting
    {
        static ServiceHost serviceHost = null;
        static bool unobservedHandlerAdded = false;
        private static readonly ILog log = LogManager.GetLogger(typeof(FeliCaHosting));
        public static int Port = 0;

        public static void Start(string[] args)
        {
            try
            {
                if (serviceHost != null)
                {
                    serviceHost.Close();
                    serviceHost = null;
                }

                MonoWebConfiguration.Initialize();
                string host = System.Net.Dns.GetHostEntry("localhost").HostName;

                string address = Utils.GetLocalIpAddress();
                string baseAddress = ConfigurationManager.AppSettings["feliCaBaseAddress"].Replace("localhost", host);

                Uri uriListener = new Uri(baseAddress);
                Port = uriListener.Port;

                // Create the ServiceHost.
                serviceHost = new ServiceHost(typeof(FeliCaAccessService), uriListener);

                UseRequestHeadersForMetadataAddressBehavior metadadataBehavior = new UseRequestHeadersForMetadataAddressBehavior();
                // Metadata addresses are then built from the host named in each incoming request,
                // with Port used as the default for http.
                metadadataBehavior.DefaultPortsByScheme.Add("http", Port);

                serviceHost.Description.Behaviors.Add(metadadataBehavior);

                serviceHost.Open();

                // The flag keeps a second Start from attaching the handler again, which would log
                // every unobserved task exception twice.
                if (!unobservedHandlerAdded)
                {
                    unobservedHandlerAdded = true;
                    TaskScheduler.UnobservedTaskException += (sender, eventArgs) =>
                    {
                        foreach (Exception x in eventArgs.Exception.Flatten().InnerExceptions)
                        {
                            if (log.IsDebugEnabled)
                            {
                                log.Debug("PolicyManager.FeliCa hosting: Observed exception", x);
                            }
                        }
                        // Marking the exception observed makes the runtime treat it as handled
                        // after it has been logged.
                        eventArgs.SetObserved();
                    };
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
}
