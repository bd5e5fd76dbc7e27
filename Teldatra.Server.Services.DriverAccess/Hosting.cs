/*
 * Hosts DriverAccessService in a WCF ServiceHost kept in one static field, which Start replaces
 * and Stop closes and clears. Start builds the base address from the driverAccessBaseAddress app
 * setting, swapping "localhost" for this machine's DNS host name. It also adds a behavior so
 * metadata addresses follow the host given in each request's headers. Any exception in Start is
 * logged and not rethrown.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Description;
using log4net;

namespace Teldatra.Server.Services.DriverAccess
{
    /// <summary>
    /// class used to host the service
    /// </summary>
    public class Hosting
    {
        private static ServiceHost serviceHost = null;
        private static readonly ILog _log = LogManager.GetLogger(typeof(Hosting));

        public static void Start(string[] args)
        {
            try
            {
                if (serviceHost != null)
                {
                    serviceHost.Close();
                    serviceHost = null;
                }

                // Resolving "localhost" yields the machine's own host name, so the service is
                // published under a name that other machines can reach.
                string hostName = System.Net.Dns.GetHostEntry("localhost").HostName;
                Uri baseAddress = new Uri(ConfigurationManager.AppSettings["driverAccessBaseAddress"].Replace("localhost", hostName));

                serviceHost = new ServiceHost(typeof(DriverAccessService), baseAddress);

                var metadataBehavior = new UseRequestHeadersForMetadataAddressBehavior();
                metadataBehavior.DefaultPortsByScheme.Add(baseAddress.Scheme, baseAddress.Port);
                serviceHost.Description.Behaviors.Add(metadataBehavior);

                serviceHost.Open();
            }
            catch (Exception e)
            {
                _log.Error(e);
            }
        }

        public static void Stop(string[] args)
        {
            if (serviceHost != null)
            {
                serviceHost.Close();
                serviceHost = null;
            }
        }
    }
}
