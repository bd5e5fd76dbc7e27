/*
 * Asks the upgrade helper whether the database uses the default page size and, if not, reports one
 * high-severity issue. The result is either an empty list or a single-issue list. Any exception
 * thrown by the helper is left to the health check service to log.
 */
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Database;
using FennoNo.EasyConfigLogic.Log;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CommonUiLibrary.Tools.HealthChecker
{
    public class DatabasePageSizeHealthCheck : IHealthCheck
    {
        private readonly ILogger<AdminPasswordHealthCheck> _logger;

        public DatabasePageSizeHealthCheck(ILogger<AdminPasswordHealthCheck> logger)
        {
            _logger = logger;
        }

        public async Task<List<HealthCheckIssue>> CheckAsync()
        {
            _logger.LogInformation(LoggerEvents.HealthCheck, "Running database page size health check.");

            // The helper returns false when the page size is not the default, and that case yields
            // issue code 118. True yields an empty list.
            if (!await UpgradeHelper.IsDbPageSizeDefaultAsync(true))
                return new()
                {
                    new()
                    {
                        Code = 118,
                        Severity = HealthCheckSeverity.High,
                        Message = "This database is using a page size of 8 KB instead of 16 KB. This may potentially affect the performance of FennoNo. You can correct this setting by creating a backup of the database and restoring it back. This is recommended especially if you are already seeing performance decrease."
                    }
                };

            return new();
        }
    }
}
