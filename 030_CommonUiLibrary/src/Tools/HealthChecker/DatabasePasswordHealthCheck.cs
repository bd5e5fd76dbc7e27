/*
 * Compares the configured database connection password with a fixed literal and reports a
 * medium-severity issue on an exact match. No I/O is done, so the result is wrapped in an
 * already-completed task rather than using async.
 */
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Log;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CommonUiLibrary.Tools.HealthChecker
{
    public class DatabasePasswordHealthCheck : IHealthCheck
    {
        private readonly ILogger<DatabasePasswordHealthCheck> _logger;

        public DatabasePasswordHealthCheck(ILogger<DatabasePasswordHealthCheck> logger)
        {
            _logger = logger;
        }

        public Task<List<HealthCheckIssue>> CheckAsync()
        {
            _logger.LogInformation(LoggerEvents.HealthCheck, "Running database password health check.");

            // Plain string equality is case-sensitive, so a password differing only in letter case
            // does not trigger code 114.
            if (Constants.FennonoDatabaseConnection.Password == "masterkey")
                return Task.FromResult(new List<HealthCheckIssue>()
                {
                    new()
                    {
                        Code = 114,
                        Severity = HealthCheckSeverity.Medium,
                        Message = "Default password is used for accessing the database. Change the database password in Easy Config to reduce system vulnerability."
                    }
                });

            return Task.FromResult(new List<HealthCheckIssue>());
        }
    }
}
