/*
 * Runs the fix-services-account operation in status-only mode and turns its outcome into at most
 * one high-severity issue. The operation reports a result code and, for some codes, whether the
 * services already run under the configured account. The check maps the code to a desired-state
 * flag. It adds issue 113, naming the service from the result, when that flag is false.
 */
using FennoNo.EasyConfigLogic.Log;
using FennoNo.EasyConfigLogic.Operations.FixServicesAccount;
using FennoNo.EasyConfigLogic.Services;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CommonUiLibrary.Tools.HealthChecker
{
    public class ServiceAccountHealthCheck : IHealthCheck
    {
        private readonly ILogger<ServiceAccountHealthCheck> _logger;
        private readonly IOperationFixServicesAccount _operationFixServicesAccount;

        public ServiceAccountHealthCheck(ILogger<ServiceAccountHealthCheck> logger, IOperationFixServicesAccount operationFixServicesAccount)
        {
            _logger = logger;
            _operationFixServicesAccount = operationFixServicesAccount;
        }

        public async Task<List<HealthCheckIssue>> CheckAsync()
        {
            _logger.LogInformation(LoggerEvents.HealthCheck, "Running service account health check.");

            List<HealthCheckIssue> healthCheckIssues = new();
            // CheckStatusOnly makes the operation report without changing any service.
            // CheckNoPassword is explicitly off.
            FixServicesAccountArgs args = new()
            {
                CheckStatusOnly = true,
                CheckNoPassword = false,
            };

            FixServicesAccountResult result = await _operationFixServicesAccount.FixServicesAccountAsync(args);

            // Starts as true so that any result code not listed below is treated as a pass and
            // produces no issue.
            bool servicesHasDesiredState = true;
            switch (result.Result)
            {
                case OperationFixServicesAccount.OperationResult.CheckOnlySuccess:
                case OperationFixServicesAccount.OperationResult.Success:
                case OperationFixServicesAccount.OperationResult.ChangePasswordOnly:
                    // Only for these three codes does the operation's own flag decide; for
                    // example, CheckOnlySuccess with ServicesHasDesiredState false yields issue
                    // 113.
                    servicesHasDesiredState = result.ServicesHasDesiredState;
                    break;
                case OperationFixServicesAccount.OperationResult.FennoNoCoreNotFound:
                    // When the core service cannot be found, the state is treated as wrong and an
                    // issue is raised, even though no account comparison took place.
                    servicesHasDesiredState = false;
                    break;
            }

            if (!servicesHasDesiredState)
            {
                healthCheckIssues.Add(new()
                {
                    Code = 113,
                    Severity = HealthCheckSeverity.High,
                    Message = $"The logon account of service {result.ServiceName} doesn't match the configured account. Re-configure the Windows services account in Easy Config."
                });
            }

            return healthCheckIssues;
        }
    }
}
