/*
 * Which database a back-up is made of.
 */
namespace CommonUiLibrary.Database.Views.DatabaseBackupRestore
{
    public enum BackupAction
    {
        BackupData,
        BackupLog
    }
}
