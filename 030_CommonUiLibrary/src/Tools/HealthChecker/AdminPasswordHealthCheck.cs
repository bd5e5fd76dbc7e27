/*
 * Asks the Easy Config API for the state of the administrator password and reports one
 * medium-severity issue when that state is the default password. The call is awaited directly, so
 * an API failure surfaces as an exception to the caller. The health check service catches and logs
 * such exceptions.
 */
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.EasyConfigAPI;
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects;
using FennoNo.EasyConfigLogic.Log;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CommonUiLibrary.Tools.HealthChecker
{
    public class AdminPasswordHealthCheck : IHealthCheck
    {
        private readonly ILogger<AdminPasswordHealthCheck> _logger;

        public AdminPasswordHealthCheck(ILogger<AdminPasswordHealthCheck> logger)
        {
            _logger = logger;
        }

        public async Task<List<HealthCheckIssue>> CheckAsync()
        {
            _logger.LogInformation(LoggerEvents.HealthCheck, "Running administrator password health check.");

            // A fresh, empty adminPwd object is sent with the check operation. Only the pwdState
            // of the reply is read, and any state other than DefaultPwd means no issue.
            if ((await FennoNoNewApi.CallAsync<adminPwd>(FennoNoNewApi.Operation.adminPwdCheck, new adminPwd())).pwdState == adminPwd.State.DefaultPwd)
                return new()
                {
                    new()
                    {
                        Code = 115,
                        Severity = HealthCheckSeverity.Medium,
                        Message = "Default password is used for the Administrator account (*admin). Change the administrator's password in Easy Config to reduce system vulnerability."
                    }
                };

            // An empty list, not null, signals a pass so the caller can append it unconditionally.
            return new();
        }
    }
}
