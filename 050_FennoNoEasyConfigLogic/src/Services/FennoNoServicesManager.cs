/*
 * Starts and stops the product's Windows services as a group (Constants.FennoNoServices), through
 * the service manager of the base controllers. Only installed services are touched: a name that is
 * not installed on this machine is skipped, and where there is no Windows service manager (Linux)
 * none is installed, so the database server there runs on its own.
 */
using System.ServiceProcess;
using FennoNo.BaseControllers.Services;

namespace FennoNo.EasyConfigLogic.Services
{
    public static class FennoNoServicesManager
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(FennoNoServicesManager));

        public static bool IsInstalled(string serviceName) => InstalledServices().Contains(serviceName, StringComparer.OrdinalIgnoreCase);

        /// <summary>The product's services that are running now.</summary>
        public static IEnumerable<string> RunningServices => Installed(Constants.FennoNoServices).Where(ServiceManager.IsRunning).ToList();

        public static async Task StartServicesAsync(IEnumerable<string> services, bool waitForAll = true)
        {
            var starts = Installed(services).Select(s => StartServiceAsync(s)).ToList();
            if (waitForAll)
            {
                await Task.WhenAll(starts);
            }
        }

        public static void StartServices(IEnumerable<string> services, bool waitForAll = true)
        {
            StartServicesAsync(services, waitForAll).GetAwaiter().GetResult();
        }

        public static Task StartAllServicesAsync(bool waitForAll = true) => StartServicesAsync(Constants.FennoNoServices, waitForAll);

        public static Task StopAllServicesAsync() => StopAllServicesExceptAsync();

        /// <summary>
        /// Stops the product's services in reverse start order, leaving the named ones running. When the database server is
        /// among them, the pooled connections to it are dropped too, so nothing holds its database files open.
        /// </summary>
        public static async Task StopAllServicesExceptAsync(params string[] exceptServices)
        {
            if (!exceptServices.Contains(Constants.FirebirdService, StringComparer.OrdinalIgnoreCase))
            {
                FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
            }

            foreach (var service in Installed(Constants.FennoNoServices.Reverse()).Except(exceptServices, StringComparer.OrdinalIgnoreCase))
            {
                log.Info($"Stopping service {service}");
                await ServiceManager.StopServiceWithRetriesAsync(service);
            }
        }

        /// <summary>Regenerates the services' configuration (PServicesConfig) from the database, without starting the print manager.</summary>
        public static Task UpdatePServiceConfigAutoAsync() => EasyConfigAPI.FennoNoNewApi.UpdateExternalSettingsAsync(false);

        private static async Task StartServiceAsync(string service)
        {
            log.Info($"Starting service {service}");
            await ServiceManager.StartServiceAsync(service);
        }

        private static IEnumerable<string> Installed(IEnumerable<string> services)
        {
            var installed = InstalledServices();
            return services.Where(s => installed.Contains(s, StringComparer.OrdinalIgnoreCase)).ToList();
        }

        private static string[] InstalledServices() =>
            OperatingSystem.IsWindows() ? ServiceController.GetServices().Select(s => s.ServiceName).ToArray() : Array.Empty<string>();
    }
}
