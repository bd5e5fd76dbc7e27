/*
 * Sets up Firebird at installation. It starts the Firebird service and points the configuration at
 * main and log database files in the data folder. It then sets the SYSDBA password and the
 * registry record, creates both databases and checks that each is reachable. Last, it runs the
 * general installation with the Firebird-only flag. Steps run in a fixed order with no exception
 * handling here, so an exception in any step stops all later ones.
 */
using Microsoft.Extensions.Logging;
using FennoNo.BaseControllers.Services;
using FennoNo.EasyConfigLogic.Configuration;
using FennoNo.EasyConfigLogic.EasyConfigAPI;
using FennoNo.EasyConfigLogic.Extensions;
using FennoNo.EasyConfigLogic.Log;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Providers;
using System.Threading.Tasks;

namespace FennoNo.EasyConfigLogic.Database
{
    public class FirebirdInstallProcessor
    {
        private readonly ILogger<FirebirdInstallProcessor> _log;

        /// <summary>
        /// Processes Firebird installation
        /// </summary>
        /// <param name="logger">Logger instance for installation</param>
        public FirebirdInstallProcessor(ILogger<FirebirdInstallProcessor> logger)
        {
            _log = logger;
        }

        /// <summary>
        /// Configure Firebird databases using user configuration
        /// </summary>
        /// <param name="configuration"></param>
        public async Task ConfigureAsync(FirebirdConfiguration configuration, InstallationConfiguration installCfg)
        {
            _log.LogInformation(LoggerEvents.DbConfiguration, "Starting Firebird service");
            await ServiceManager.StartServiceAsync(Constants.FirebirdService);
            // File paths are set first, so every connection built below from this configuration
            // points into the data folder.
            configuration.SetDbFile(Constants.FennoNoDataFolder, configuration.DbName);
            configuration.SetDbLogFile(Constants.FennoNoDataFolder, configuration.DbLogName);

            // The order is password and registry first, then the main database, then the log
            // database.
            await CreateDbUserAndRegistryAsync(configuration);
            await CreateFennoNoDbAsync(configuration);
            await CreateFennoNoDbAsync(configuration, true);

            // First installation - firebird only
            await InstallHelper.InstallAsync(installCfg, true);
            
            // The first-installation flag is cleared only when the database ended up configured;
            // otherwise it stays true.
            if (Constants.IsDatabaseConfigured && Constants.IsFirstInstallation)
            {
                Constants.IsFirstInstallation = false;
            }
        }

        /// <summary>
        /// Creates user SYSDBA and saves it to registry
        /// </summary>
        /// <param name="configuration"></param>
        private async Task CreateDbUserAndRegistryAsync(FirebirdConfiguration configuration)
        {
            // Connects with the stored Firebird configuration and takes only Host and Port from
            // the user input, since the user's password is the one being set.
            var cfg = FirebirdConfigurationExtensions.GetFirebirdConfiguration();
            cfg.Host = configuration.Host;
            cfg.Port = configuration.Port;

            FennonoDatabaseConnection fennonoDbConnSettings = new FennonoDatabaseConnection();
            fennonoDbConnSettings.UseConfiguration(cfg);

            // The driver must implement ICredentialsSetter, or the cast throws
            // InvalidCastException.
            _log.LogInformation(LoggerEvents.DbConfiguration, "Creating DB user");
            ((ICredentialsSetter)FennoNoDbDriverFactory.Get(fennonoDbConnSettings)).ChangeAdminPassword(configuration.Password);

            // A second connection, built from the full user configuration including the new
            // password, is the one saved to the registry.
            FennonoDatabaseConnection fennonoNewConn = new FennonoDatabaseConnection();
            fennonoNewConn.UseConfiguration(configuration);

            _log.LogInformation(LoggerEvents.DbConfiguration, "Configuring registry");
            // A false result aborts the installation with InvalidOperationException.
            if (!await InstallHelper.CreateDbRegistryRecordAsync(fennonoNewConn))
                throw new InvalidOperationException("Unable to create database registry record");
        }

        /// <summary>
        /// Creates FennoNo database or FennonoLog database (only firstInstallation)
        /// </summary>
        /// <param name="configuration"></param>
        /// <param name="isLoggerDb"></param>
        private async Task CreateFennoNoDbAsync(FirebirdConfiguration configuration, bool isLoggerDb = false)
        {
            var dbConn = new FennonoDatabaseConnection();
            // isLoggerDb makes the connection use the log database name instead of the main one.
            dbConn.UseConfiguration(configuration, isLoggerDb);

            var driver = FennoNoDbDriverFactory.Get(dbConn);

            _log.LogInformation(LoggerEvents.DbConfiguration, "Creating database [driver={driver}, db={dbName}]", dbConn.DbDriverString, isLoggerDb ? configuration.DbLogName : configuration.DbName);
            // Right after creation, the server connection and then the database connection are
            // checked.
            await driver.CreateFennoNoDbAsync();
            await driver.CheckFennoNoDatabaseServerConnectionAsync();
            await driver.CheckFennoNoDatabaseConnectionAsync();
        }
    }
}
