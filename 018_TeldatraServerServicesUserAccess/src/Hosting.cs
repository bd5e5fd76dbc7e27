/*
 * Holds one WCF ServiceHost for UserAccessService in static state. Start closes any host still
 * held, derives the listening Uri and records its port, then opens a new host; after its first
 * successful open it hooks a handler onto TaskScheduler.UnobservedTaskException. Stop clears
 * SessionCache and then closes the host. Start never throws to its caller, because every failure
 * goes to the error log.
 */
using log4net;
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Teldatra.Server.Services.UserAccess
{
    /// <summary>
    /// Hosts the device-facing user access service (authentication_authorization) on the base address of app setting userAccessBaseAddress; the endpoints come from the
    /// service's system.serviceModel configuration. Started and stopped by the server's service (025).
    /// </summary>
    public class Hosting
    {
        /// <summary>
        /// Null when no host is held; Start closes a held host before creating another, so calling
        /// Start twice leaves one listener.
        /// </summary>
        static ServiceHost serviceHost = null;
        /// <summary>
        /// Guards the static event, so repeated Start calls add the handler only once.
        /// </summary>
        static bool unobservedHandlerAdded = false;
        private static readonly ILog log = LogManager.GetLogger(typeof(Hosting));
        /// <summary>
        /// Port of the address Start last parsed, 0 before that; Stop does not reset it.
        /// </summary>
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

                string host = System.Net.Dns.GetHostEntry("localhost").HostName;
                string baseAddress = ConfigurationManager.AppSettings["userAccessBaseAddress"].Replace("localhost", host);

                Uri uriListener = new Uri(baseAddress);
                Port = uriListener.Port;

                // Create the ServiceHost.
                serviceHost = new ServiceHost(typeof(UserAccessService), uriListener);
                serviceHost.Open();

                // Comes after Open, so a Start that throws before this point registers nothing.
                if (!unobservedHandlerAdded)
                {
                unobservedHandlerAdded = true;
                TaskScheduler.UnobservedTaskException += (sender, eventArgs) =>
                {
                    foreach (Exception x in eventArgs.Exception.Flatten().InnerExceptions)
                    {
                        if (log.IsDebugEnabled)
                        {
                            log.Debug("PolicyManager.Hosting: Observed exception", x);
                        }
                    }
                    // Runs even when debug logging is off, so each unobserved task exception in
                    // the process is marked observed.
                    eventArgs.SetObserved();
                };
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
                // The session cache is cleared before the host closes; the other two hosting
                // classes have no such step.
                SessionCache.CleanUp();
                serviceHost.Close();
                serviceHost = null;
            }
        }
    }
}
