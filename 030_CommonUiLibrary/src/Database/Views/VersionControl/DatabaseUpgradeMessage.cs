/*
 * Request and result carriers for a database upgrade: the request names the main or log database,
 * the result holds the resulting version, or null when the upgrade failed.
 */
using FennoNo.EasyConfigLogic.Models;

namespace CommonUiLibrary.Database.Views.VersionControl
{
    public class DatabaseUpgradeMessage
    {
        public DatabaseUpgradeMessage(bool isMainDatabase)
        {
            IsMainDatabase = isMainDatabase;
        }

        public bool IsMainDatabase { get; }
    }

    public class DatabaseUpgradeResult
    {
        public DatabaseUpgradeResult(DatabaseVersion databaseVersion)
        {
            DatabaseVersion = databaseVersion;
        }

        public DatabaseVersion DatabaseVersion { get; }
    }
}
