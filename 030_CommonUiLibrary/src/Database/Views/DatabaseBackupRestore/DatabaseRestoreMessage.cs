/*
 * Immutable request for one restore, used by DatabaseRestoreAction. By default the database is
 * upgraded, not all services are started and everything is restored. A null ZipPassword means the
 * user is prompted if the backup is protected.
 */
namespace CommonUiLibrary.Database.Views.DatabaseBackupRestore
{
    public class DatabaseRestoreMessage
    {
        public DatabaseRestoreMessage(string fileName, bool upgradeDatabase = true, bool startAllServices = false, bool restoreOnlySettings = false, string zipPassword = null)
        {
            FileName = fileName;
            UpgradeDatabase = upgradeDatabase;
            StartAllServices = startAllServices;
            RestoreOnlySettings = restoreOnlySettings;
            ZipPassword = zipPassword;
        }

        public string FileName { get; }

        public bool UpgradeDatabase { get; }

        public bool StartAllServices { get; }

        public bool RestoreOnlySettings { get; }

        public string ZipPassword { get; }
    }
}
