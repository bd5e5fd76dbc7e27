/*
 * Reports the known product services that are not running as one high-severity issue. Each such
 * service gets its own line in the message. Service names are turned into Windows display names
 * where one exists. The work is synchronous and returns a completed task.
 */
using FennoNo.BaseControllers.Services;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Log;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.Threading.Tasks;

namespace CommonUiLibrary.Tools.HealthChecker
{
    public class ServiceStateHealthCheck : IHealthCheck
    {
        private readonly ILogger<ServiceStateHealthCheck> _logger;

        public ServiceStateHealthCheck(ILogger<ServiceStateHealthCheck> logger)
        {
            _logger = logger;
        }

        public Task<List<HealthCheckIssue>> CheckAsync()
        {
            _logger.LogInformation(LoggerEvents.HealthCheck, "Running service state health check.");

            List<string> notRunningServices = new();

            // The lookup is built once from all installed services, mapping each service name to
            // its display name.
            Dictionary<string, string> displayNames = ServiceController.GetServices().ToDictionary(service => service.ServiceName, service => service.DisplayName);
            foreach (var service in Constants.FennoNoServices)
            {
                if (ServiceManager.IsNotRunning(service))
                {
                    // GetValueOrDefault falls back to the raw service name, so a service missing
                    // from the lookup is still reported by name.
                    notRunningServices.Add("Service " + displayNames.GetValueOrDefault(service, service) + " is not running.");
                }
            }

            if (notRunningServices.Count == 0)
                return Task.FromResult(new List<HealthCheckIssue>());

            // One stopped service gets the hint on the same line, for example "Service A is not
            // running. Start the service manually in Easy Config."; two or more get it on a new
            // line after the list.
            string additionalMessage = notRunningServices.Count == 1 ? " Start the service manually in Easy Config." : "\nStart services manually in Easy Config.";

            return Task.FromResult(new List<HealthCheckIssue>()
            {
                new()
                {
                    // All stopped services share one issue with code 112, rather than one issue
                    // per service.
                    Code = 112,
                    Severity = HealthCheckSeverity.High,
                    Message = string.Join("\n", notRunningServices) + additionalMessage
                }
            });
        }
    }
}
