/*
 * Sets up the registry entries and data files for a database installation. It writes the
 * connection to the registry, stores and reads the Firebird password there, removes the record,
 * and copies missing Firebird database files from the upgrade folder. Registry steps report
 * progress through UpgradeOperationNotifier, and InstallAsync forwards to the install routine
 * imported from UpgradeHelper.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using log4net;
using Microsoft.Win32;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Events;
using FennoNo.EasyConfigLogic.Configuration;
using FennoNo.EasyConfigLogic.Exceptions;
using static FennoNo.EasyConfigLogic.Database.UpgradeHelper;

namespace FennoNo.EasyConfigLogic.Database;

public static class InstallHelper
{
  private static readonly ILog log = LogManager.GetLogger(typeof(InstallHelper));

  /// <summary>
  /// The data folder is changed only for a non-empty path, and the log4net file path is reset
  /// afterwards in every case.
  /// </summary>
  public static async Task CreateOrUpdateDbRegistryAsync(FennonoDatabaseConnection dbConn, string dbDataPath = "")
  {
    log.InfoFormat("Changing registry to new dbId: \"{0}\"", dbConn.Uid);

    var status = Constants.SetDbConnectionToRegistry(dbConn);
    log.Info(status);

    UpgradeOperationNotifier.Invoke(null, new StepUpgradeNotificationEventArgs(status));

    if (!string.IsNullOrEmpty(dbDataPath))
    {
      await Constants.SetFennoNoDataFolderAsync(dbDataPath);
    }

    Constants.SetLog4NetFilePath();
  }

  /// <summary>
  /// The cast throws InvalidCastException for a non-Firebird connection; the admin password is
  /// created only when the server connection check returns false.
  /// </summary>
  public static async Task CreateDbAdminUserAsync(FennonoDatabaseConnection dbConn)
  {
    var driver = (FirebirdFennoNoDbDriver)FennoNoDbDriverFactory.Get(dbConn);

    try
    {
      if (!await driver.CheckFennoNoDatabaseServerConnectionAsync())
      {
        await driver.CreateAdminPasswordAsync();
      }
    }
    catch (Exception)
    {
      throw;
    }
  }

  public static Task InstallAsync(InstallationConfiguration installCfg = null, bool isFromInstallPage = false)
  {
    return InstallDatabaseAsync(installCfg, isFromInstallPage);
  }

  /// <summary>
  /// Throws EasyConfigException when the registry key is missing, and returns an empty string when
  /// the FbPwd value is absent.
  /// </summary>
  public static string LoadFbCredential()
  {
    log.Info("Geting the Firebird password before update the settings");

    var regPath = Constants.GetRegistryPath(true);
    if (!Constants.RegistrySelector.TryGetTheRootKey(true, regPath, true, out RegistryKey registryKeyFennonoApp))
      throw new EasyConfigException("Cannot find registry key " + regPath + " in local machine.");

    return (string)registryKeyFennonoApp.GetValue("FbPwd", string.Empty);
  }

  /// <summary>
  /// Unlike LoadFbCredential, a missing key or failed write is logged and reported as false rather
  /// than thrown.
  /// </summary>
  public static bool StoreFbCredential(string password)
  {
    try
    {
      log.Info("Storing the Firebird password before update the settings");

      var regPath = Constants.GetRegistryPath(true);
      if (!Constants.RegistrySelector.TryGetTheRootKey(true, regPath, true, out RegistryKey registryKeyFennonoApp))
        throw new EasyConfigException("Cannot find registry key " + regPath + " in local machine.");

      registryKeyFennonoApp.SetValue("FbPwd", password, RegistryValueKind.String);

      return true;
    }
    catch (Exception ex)
    {
      log.Error(ex.Message, ex);
      return false;
    }
  }

  /// <summary>
  /// Mutates dbConn: an empty Uid is replaced by a new uppercase GUID and ChangedDbId is set to
  /// true, otherwise ChangedDbId is false. Any failure, including one from the registry write, is
  /// logged and returned as false.
  /// </summary>
  public static async Task<bool> CreateDbRegistryRecordAsync(FennonoDatabaseConnection dbConn)
  {
    log.Info(Status.InstallVerifyingDatabaseInfo);
    UpgradeOperationNotifier.Invoke(null, new StepUpgradeNotificationEventArgs(Status.InstallVerifyingDatabaseInfo));

    try
    {
      var dbDataPath = Constants.FennoNoDataFolder;

      if (string.IsNullOrEmpty(dbConn.Uid))
      {
        dbConn.Uid = Guid.NewGuid().ToString().ToUpperInvariant();
        Constants.ChangedDbId = true;
      }
      else
      {
        Constants.ChangedDbId = false;
      }

      await CreateOrUpdateDbRegistryAsync(dbConn, dbDataPath);

      return true;
    }
    catch (Exception ex)
    {
      log.Error(ex.Message, ex);

      return false;
    }
  }

  public static void RemoveDBRegistryRecord()
  {
    Constants.RemoveDBRegistryRecord(Constants.DbId);
  }

  private static bool IsDatabaseExist(string databaseFileName)
  {
    return File.Exists(Path.Combine(Constants.FennoNoDataFolder, databaseFileName));
  }

  /// <summary>
  /// The source keeps the given name under the upgrade path, while the destination name is
  /// upper-cased, so fennono.fdb is copied as FENNONO.FDB into the data folder.
  /// </summary>
  private static async Task CopyDatabaseAsync(string databaseFileName, string relativePathToSourceFolder)
  {
    var sourceDatabaseFile = Path.Combine(Constants.UpgradePath, relativePathToSourceFolder, databaseFileName);
    var destinationDatabaseFile = Path.Combine(Constants.FennoNoDataFolder, databaseFileName.ToUpperInvariant());

    await Sellerex.IO.Utils.CopyFileAsync(sourceDatabaseFile, destinationDatabaseFile, false);
  }

  public static bool IsMainDatabaseExist()
  {
    return IsDatabaseExist("fennono.fdb");
  }


  public static bool IsLogDatabaseExist()
  {
    return IsDatabaseExist("myqlog.fdb");
  }

  /// <summary>
  /// Each file is copied only when it is absent, so existing databases are kept; a master takes the
  /// file from the upgrade folder root, any other install from a subfolder named after the
  /// database, fennono or myqlog.
  /// </summary>
  public static async Task CheckAndCopyFirebirdDatabasesAsync()
  {
    var databaseFileName = "fennono.fdb";
    if (!IsDatabaseExist(databaseFileName))
    {
      if (Constants.IsMaster)
      {
        await CopyDatabaseAsync(databaseFileName, "");
      }
      else
      {
        await CopyDatabaseAsync(databaseFileName, "fennono");
      }
    }

    databaseFileName = "myqlog.fdb";
    if (!IsDatabaseExist(databaseFileName))
    {
      if (Constants.IsMaster)
      {
        await CopyDatabaseAsync(databaseFileName, "");
      }
      else
      {
        await CopyDatabaseAsync(databaseFileName, "myqlog");
      }
    }
  }
}
