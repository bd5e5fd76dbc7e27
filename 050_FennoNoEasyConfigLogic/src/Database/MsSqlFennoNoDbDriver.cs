/*
 * Adds a database backup to the library's SQL Server driver and gives it the upgrade source path
 * for the connection; decryption, encryption and restore throw NotImplementedException.
 */
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Providers;
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects;

namespace FennoNo.EasyConfigLogic.Database;

public class MsSqlFennoNoDbDriver : FennoNo.CSharp.Library.DbDriver.Database.MsSqlFennoNoDbDriver, IFennoNoDbManagement
{
  public MsSqlFennoNoDbDriver(IDatabaseProvider provider, bool isMainDatabase, bool isMaster = false)
    : base(provider, isMainDatabase, isMaster, UpgradeHelper.GetUpgradeSourcePath((FennonoDatabaseConnection)provider.DbConn))
  {
  }

  public async Task BackupFennoNoDbAsync(BackUp backupConfiguration)
  {
    try
    {
      // The file is named from the destination folder, database name and local time in
      // yyyy-dd-M--HH-mm-ss form; ] is doubled in the name for the bracketed identifier and ' is
      // doubled in the path for the string literal.
      var filePath = $@"{backupConfiguration.Destination.MssqlBackupFolder}\{dbFunctionProvider.DbConn.DbName}_{DateTime.Now:yyyy-dd-M--HH-mm-ss}.bak";
      var quotedDbName = dbFunctionProvider.DbConn.DbName?.Replace("]", "]]");
      await dbFunctionProvider.ExecuteNonQueryAsync($"BACKUP DATABASE [{quotedDbName}] TO DISK='{filePath.Replace("'", "''")}'");
    }
    catch (Exception ex)
    {
      // Errors are logged through the base driver's logger and rethrown unchanged.
      FennoNo.CSharp.Library.DbDriver.Database.MsSqlFennoNoDbDriver.log.Error("Error during creating the database backup in the remote server ", ex);
      throw;
    }
  }


  public Task DecryptFennoNoDbAsync()
  {
    throw new NotImplementedException();
  }

  public Task EncryptFennoNoDbAsync(string encryptionKey)
  {
    throw new NotImplementedException();
  }

  public Task<RestoreState> RestoreFennoNoDbAsync(BackUp backupConfiguration, string sourceDirectory) {
    throw new NotImplementedException();
  }
}
