/*
 * One health check of the installation, the service that runs them all, and how serious an issue is.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CommonUiLibrary.Tools.HealthChecker
{
    public enum HealthCheckSeverity
    {
        Low,
        Medium,
        High
    }

    public interface IHealthCheck
    {
        Task<List<HealthCheckIssue>> CheckAsync();
    }

    public interface IHealthCheckService
    {
        Task<HealthCheckResult> PerformHealthCheckAsync();
    }
}
