/*
 * The version state of one FennoNo database as the screens and the upgrade show it.
 */
using FennoNo.CSharp.Library.DbDriver.Database.Upgrade;

namespace FennoNo.EasyConfigLogic.Models;

public enum DatabaseUpgradeState
{
    HasNoUpgrade,
    HasUpgrade,
    HasFailedUpgrade
}

public class DatabaseVersion
{
    public DatabaseVersion()
    {
    }

    public DatabaseVersion(DatabaseStatus status)
    {
        CurrentVersion = status.CurrentVersion;
        AvailableVersion = status.AvailableVersion;
        MinimalSupportedVersion = status.MinimalSupportedVersion;
        HasFailedUpgrade = status.PreviousUpgradeFail;
        HasUpgrade = status.NeedBeUpgraded && !status.PreviousUpgradeFail;
        PreviousFailedVersion = status.PreviousUpgradeFail ? status.LastScriptExecuted?.Version : null;
    }

    public string CurrentVersion { get; }
    public string AvailableVersion { get; }
    public string MinimalSupportedVersion { get; }
    public bool HasUpgrade { get; }
    public bool HasFailedUpgrade { get; }
    public string PreviousFailedVersion { get; }

    public DatabaseUpgradeState State => HasFailedUpgrade ? DatabaseUpgradeState.HasFailedUpgrade : HasUpgrade ? DatabaseUpgradeState.HasUpgrade : DatabaseUpgradeState.HasNoUpgrade;

    /// <summary>An upgrade waits or a previous one failed: the database page asks the user.</summary>
    public bool NeedsUserInteraction => HasUpgrade || HasFailedUpgrade;
}
