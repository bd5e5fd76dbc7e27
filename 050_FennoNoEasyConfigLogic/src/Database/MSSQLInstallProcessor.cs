/*
 * Configures a SQL Server database for the application, either creating new main and log databases
 * or adopting an existing one, and then runs the application install. Creating first records the
 * server release year and the registry entry. It then creates both databases through connections
 * with no database in their connection string and reconnects to each to verify it. Adopting checks
 * the connection before writing the registry record.
 */
using Microsoft.Extensions.Logging;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Extensions;
using FennoNo.EasyConfigLogic.Configuration;
using FennoNo.EasyConfigLogic.Log;
using FennoNo.EasyConfigLogic.Extensions;

namespace FennoNo.EasyConfigLogic.Database;

public class MSSQLInstallProcessor
{
  private readonly ILogger<MSSQLInstallProcessor> _log;

  public MSSQLInstallProcessor(ILogger<MSSQLInstallProcessor> logger)
  {
    _log = logger;
  }

  /// <summary>
  /// Wraps ConfigureAsync so any exception is logged and reported as false instead of propagating.
  /// </summary>
  public async Task<bool> ConfigureHandledAsync(MSSQLConfiguration configuration, InstallationConfiguration installCfg)
  {
    try
    {
      await ConfigureAsync(configuration, installCfg);
      return true;
    }
    catch (Exception ex)
    {
      _log.LogError(LoggerEvents.DbConfiguration, ex, "Error occured during try to configure FennoNo MSSQL database");
      return false;
    }
  }

  public async Task ConfigureAsync(MSSQLConfiguration configuration, InstallationConfiguration installCfg)
  {
    if (configuration.IsCreatingNewDatabase())
    {
      await CreateNewDatabaseAsync(configuration);
    }
    else
    {
      await UseExistingDatabaseAsync(configuration);
    }

    // install application
    await InstallHelper.InstallAsync(installCfg, true);
    // The first-installation flag is cleared only when the install left the database marked as
    // configured.
    if (Constants.IsDatabaseConfigured && Constants.IsFirstInstallation)
    {
      Constants.IsFirstInstallation = false;
    }
  }

  // configure SQL database to FennoNo server
  private async Task UseExistingDatabaseAsync(MSSQLConfiguration configuration)
  {
    var conn = new FennonoDatabaseConnection();
    conn.UseConfiguration(configuration, false);

    _log.LogInformation(LoggerEvents.DbConfiguration, "Verifing SQL connection");
    IFennoNoDbManagement driver = FennoNoDbDriverFactory.Get(conn);
    // Only an exception from this check stops the registry write below; no result value is
    // inspected.
    await VerifyServerAsync(driver);
    if (!await InstallHelper.CreateDbRegistryRecordAsync(conn))
      throw new InvalidOperationException("Unable to create database registry record");
  }

  // create and configure SQL database to FennoNo server
  private async Task CreateNewDatabaseAsync(MSSQLConfiguration configuration)
  {
    // The log database name is the main name with "log" appended, e.g. Fenno gives Fennolog.
    string newDbName = configuration.ConectionString.GetDatabase();
    string newDbLogName = newDbName + "log";

    // setup registry for FennoNo DB
    var conn = new FennonoDatabaseConnection();
    conn.UseConfiguration(configuration, false);
    // The release year is read through a connection whose string has its database removed, because
    // the target database is created only later.
    conn.ReleaseYear = await GetMSSQLServerReleaseYearAsync(configuration.ConectionString);

    _log.LogInformation(LoggerEvents.DbPrerequisities, $"MSSQL server version : {conn.ReleaseYear}");

    _log.LogInformation(LoggerEvents.DbConfiguration, "Configuring windows registry");
    // The registry record is written before either database is created; a false result aborts with
    // InvalidOperationException.
    if (!await InstallHelper.CreateDbRegistryRecordAsync(conn))
      throw new InvalidOperationException("Unable to create database registry record");

    // create database
    await CreateNewDatabaseAsync(configuration, newDbName);

    // create logger database
    await CreateNewDatabaseAsync(configuration, newDbLogName, true);

    // set connection into new logger db for verification
    MSSQLConfiguration configurationLog = (MSSQLConfiguration)configuration.Clone();
    // Cloned so the original configuration still points at the main database for its own
    // verification.
    configurationLog.ConectionString = configuration.ConectionString.ChangeDatabase(s => newDbLogName);

    // verify DB
    _log.LogInformation(LoggerEvents.DbConfiguration, "Verifing created databases");
    await VerifyDatabaseAsync(configuration);
    await VerifyDatabaseAsync(configurationLog);
  }

  /// <summary>
  /// Connects with the database cleared from the connection string, so the server check does not
  /// depend on the target database, and names the target through DbName; IsMainDatabase is false
  /// only for the log database.
  /// </summary>
  private async Task CreateNewDatabaseAsync(MSSQLConfiguration configuration, string newDatabase, bool isLoggerDb = false)
  {
    _log.LogInformation(LoggerEvents.DbConfiguration, "Verifing server connection");

    // verify connection to be able to create database
    MSSQLConfiguration configurationWithoutDB = (MSSQLConfiguration)configuration.Clone();
    configurationWithoutDB.ConectionString = configuration.ConectionString.ChangeDatabase(s => "");

    FennonoDatabaseConnection dbLessConnection = new FennonoDatabaseConnection();
    dbLessConnection.UseConfiguration(configurationWithoutDB, false);
    dbLessConnection.DbName = newDatabase;
    dbLessConnection.IsMainDatabase = !isLoggerDb;

    IFennoNoDbManagement driver = FennoNoDbDriverFactory.Get(dbLessConnection);
    await VerifyServerAsync(driver);

    // The creation driver is a fresh one built after the connection string is emptied, with the
    // other connection fields still set from the configuration.
    dbLessConnection.ConnectionString = "";
    driver = FennoNoDbDriverFactory.Get(dbLessConnection);

    // create new database on MSSQL server
    _log.LogInformation(LoggerEvents.DbConfiguration, "Creating database [db={dbname}]", newDatabase);
    await driver.CreateFennoNoDbAsync();
  }

  private Task VerifyServerAsync(IFennoNoDbDriver driver)
  {
    return driver.CheckFennoNoDatabaseConnectionAsync();
  }

  private async Task VerifyDatabaseAsync(MSSQLConfiguration configuration)
  {
    var conn = new FennonoDatabaseConnection();
    conn.UseConfiguration(configuration, false);
    IFennoNoDbManagement driver = FennoNoDbDriverFactory.Get(conn);
    await driver.CheckFennoNoDatabaseConnectionAsync();
  }

  private async Task<int> GetMSSQLServerReleaseYearAsync(string connectionString)
  {
    var conn = new FennonoDatabaseConnection();
    conn.ConnectionString = connectionString.RemoveDatabase();
    conn.DbDriver = FennonoDatabaseConnection.DbDriverTypes.MsSql;
    // DbDriver is forced to MsSql so the factory returns the local MsSqlFennoNoDbDriver that this
    // cast expects.
    MsSqlFennoNoDbDriver driver = (MsSqlFennoNoDbDriver)FennoNoDbDriverFactory.Get(conn);
    return await driver.GetMsSqlServerReleaseYearAsync();
  }
}
