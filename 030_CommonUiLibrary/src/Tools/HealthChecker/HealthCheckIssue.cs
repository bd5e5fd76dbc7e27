/*
 * Holds one finding of a health check: a numeric code, a severity and a user-facing message.
 */
namespace CommonUiLibrary.Tools.HealthChecker
{
    public class HealthCheckIssue
    {
        public int Code { get; set; }

        public HealthCheckSeverity Severity { get; set; }

        public string Message { get; set; }
    }
}
