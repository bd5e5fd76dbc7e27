/*
 * Registers the "healthcheck" subcommand: runs the installation's health checks (services, service
 * account, database password and page size, administrator password) and writes the issues found to
 * the console as JSON, the command's only output (console logging is off for it).
 */
using CommonUiLibrary.Tools.HealthChecker;
using FennoNo.EasyConfigLogic.Log;
using Microsoft.Extensions.CommandLineUtils;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace FennoNo.EasyConfig.CommandLine
{
    public class CmdHealthCheck : CmdBase
    {
        private readonly IHealthCheckService _healthCheckService;

        public CmdHealthCheck(ILogger<CmdHealthCheck> logger, IHealthCheckService healthCheckService)
            : base(logger, LoggerEvents.HealthCheck)
        {
            _healthCheckService = healthCheckService;
        }

        public override void Configure(CommandLineApplication cmdApp)
        {
            cmdApp.Command("healthcheck", cfg =>
            {
                cfg.Description = "Health check";
                base.Configure(cfg);
            }, false).OnExecute(() => RunCore() ? WellKnownExitCodes.Success : Run());
        }

        protected override int PerformCommand()
        {
            try
            {
                var result = Task.Run(() => _healthCheckService.PerformHealthCheckAsync()).Result;
                Console.WriteLine(JsonConvert.SerializeObject(result));
                return WellKnownExitCodes.Success;
            }
            catch (Exception ex)
            {
                Log.LogError(EventId, ex, "Health check failed");
                return WellKnownExitCodes.CommandLineExecutionFailed;
            }
        }
    }
}
