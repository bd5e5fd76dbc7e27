/*
 * A database driver as EasyConfig uses it: the driver contract plus back-up, restore and
 * encryption of the FennoNo database.
 */
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects;

namespace FennoNo.EasyConfigLogic.Database;

public interface IFennoNoDbManagement : IFennoNoDbDriver
{
    Task BackupFennoNoDbAsync(BackUp backupConfiguration);

    Task<RestoreState> RestoreFennoNoDbAsync(BackUp backupConfiguration, string sourceDirectory);

    Task EncryptFennoNoDbAsync(string encryptionKey);

    Task DecryptFennoNoDbAsync();
}
