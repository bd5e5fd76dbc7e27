/*
 * What the restore reports back to the screen that asked for it.
 */
namespace CommonUiLibrary.Database.Views.DatabaseBackupRestore
{
    public enum DatabaseRestoreResult
    {
        NotRestored,
        Restored,
        FileNotExist
    }
}
