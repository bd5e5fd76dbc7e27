/*
 * Named Microsoft.Extensions.Logging event ids that tag log entries by area. Ids are grouped by
 * range: 99–100 for startup and unhandled errors, 150 for configuration, 200 for the command line,
 * 500–509 for database and setup-file tasks, 520–522 for services and their account and DPAPI
 * handling, 600–601 for service-account operations, and 700 for health checks. Nothing here checks
 * for duplicate numbers.
 */
using Microsoft.Extensions.Logging;

namespace FennoNo.EasyConfigLogic.Log;

public static class LoggerEvents
{
    public static readonly EventId StartupApp = new(100, "Startup");
    public static readonly EventId UnhandledException = new(99, "UnhadledEx");

    public static readonly EventId Configuration = new(150, "Conf");

    public static readonly EventId CommandLine = new(200, "CmdLine");

    public static readonly EventId DbRestore = new(500, "DbRestore");
    public static readonly EventId UpdateSetupIni = new(501, "UpdateSetupIni");
    public static readonly EventId UpgradeDb = new(502, "UpgradeDb");
    public static readonly EventId BackupDb = new(503, "BackupDb");
    public static readonly EventId DbSweep = new(504, "DbSweep");
    public static readonly EventId DbConfiguration = new(505, "DbConf");
    public static readonly EventId DbGbakWrapper = new(506, "DbGbakWrapper");
    public static readonly EventId DbGetPermissions = new(507, "DbGetPermissions");
    public static readonly EventId DbPrerequisities = new(508, "DbPrerequisities");
    public static readonly EventId UpdateConfigIni = new(509, "UpdateConfigIni");

    public static readonly EventId Services = new(520, "Services");
    public static readonly EventId ServicesAccount = new(521, "ServicesAccount");
    public static readonly EventId ServiceDPAPI = new(522, "DPAPI");
    

    public static readonly EventId OperationServicesAccount = new(600, "OperationServicesChangeAccount");
    public static readonly EventId OperationFixAccount = new(601, "OperationServicesFixAccount");
    
    public static readonly EventId HealthCheck = new(700, "HealthCheck");
}
