/*
 * Wraps the combined list of issues collected from all health checks.
 */
using System.Collections.Generic;

namespace CommonUiLibrary.Tools.HealthChecker
{
    public class HealthCheckResult
    {
        public List<HealthCheckIssue> Issues { get; set; }
    }
}
