/*
 * Runs every registered health check in turn and merges their issues into one result. The checks
 * are copied once at construction, so later changes to the injected sequence are not seen. A check
 * that throws is logged and skipped, and the remaining checks still run.
 */
using FennoNo.EasyConfigLogic.Log;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;

namespace CommonUiLibrary.Tools.HealthChecker
{
    public class HealthCheckService : IHealthCheckService
    {
        private readonly ILogger<HealthCheckService> _logger;
        private readonly List<IHealthCheck> _healthChecks;

        public HealthCheckService(ILogger<HealthCheckService> logger, IEnumerable<IHealthCheck> healthChecks)
        {
            _logger = logger;
            // Materialising the sequence here fixes the order and avoids enumerating the injected
            // collection again on each run.
            _healthChecks = healthChecks.ToList();
        }

        public async Task<HealthCheckResult> PerformHealthCheckAsync()
        {
            HealthCheckResult healthCheckResult = new()
            {
                Issues = new()
            };

            // Checks are awaited one after another, not in parallel, so issues appear in
            // registration order.
            foreach (var healthCheck in _healthChecks)
            {
                try
                {
                    var issues = await healthCheck.CheckAsync();
                    healthCheckResult.Issues.AddRange(issues);
                }
                catch (Exception ex)
                {
                    // A failed check adds no issues, so a fault can look like a pass in the
                    // result; only the log records it.
                    _logger.LogError(LoggerEvents.HealthCheck, ex, "Health check failed.");
                }
            }

            // Issues is always a non-null list, empty when every check passed or failed.
            return healthCheckResult;
        }
    }
}
