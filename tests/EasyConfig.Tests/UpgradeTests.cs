/*
 * Runs the upgrade command's chain against main and log databases at given versions. Two steps
 * schemas each end at 1.1.0 with one script, and the connection is registered. The helpers run in
 * the command's order; the tests then read back versions and tables and the console calls the
 * script recorded. Only the log database lags in the first test, nothing lags in the second, and
 * the third cannot log in.
 */
using FennoNo.CSharp.Library.DbDriver.Events;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Database;
using Xunit;

namespace EasyConfig.Tests;

/// <summary>
/// The `upgrade` command (032 CmdUpgradeDb) runs UpgradeOnUpgradeVersionAsync, the sweep updates, UpdateDataFolderAsync and
/// the service start; the command itself lives in the WPF assembly, so its chain is run here through 050 as it calls it.
/// </summary>
public class UpgradeTests : IDisposable
{
    private readonly Installation inst = new();

    /// <summary>
    /// Only 1.1.0 names a script; main110.sql creates TBLMAIN110, whose presence shows that script
    /// ran.
    /// </summary>
    private const string MainSteps = """
        {"configurationVersion":[{"FennonoVersion":"1.0","steps":[{"ScriptVersion":"1.0.0"},{"ScriptVersion":"1.1.0","ScriptFilename":"main110.sql"}]}]}
        """;

    private const string LogSteps = """
        {"configurationVersion":[{"FennonoVersion":"1.0","steps":[{"ScriptVersion":"1.0.0"},{"ScriptVersion":"1.1.0","ScriptFilename":"log110.sql"}]}]}
        """;

    private void Prepare(string mainVersion, string logVersion)
    {
        Installation.CreateVersionedDatabase(inst.MainDb, "myqm", mainVersion);
        Installation.CreateVersionedDatabase(inst.LogDb, "myqmlog", logVersion);
        inst.WriteUpgrade("FennoNoSteps.json", "fennono", MainSteps, ("main110.sql", "CREATE TABLE TBLMAIN110 (ID INTEGER);"));
        // TBLLOGRECORDS exists only if log110.sql ran against the log database.
        inst.WriteUpgrade("LogSteps.json", "myqlog", LogSteps, ("log110.sql", "CREATE TABLE TBLLOGRECORDS (ID INTEGER NOT NULL PRIMARY KEY);"));
        inst.Configure();
    }

    private static async Task RunUpgradeCommandChainAsync()
    {
        // The sweep updates, the data folder update and the service start follow, whether or not
        // an upgrade was needed.
        await UpgradeHelper.UpgradeOnUpgradeVersionAsync(false);
        await UpgradeHelper.UpdateDbSweepAsync(true, 0, false);
        await UpgradeHelper.UpdateDbSweepAsync(false, 0, false);
        await UpgradeHelper.UpdateDataFolderAsync();
        await FennoNo.EasyConfigLogic.Services.FennoNoServicesManager.StartAllServicesAsync(false);
    }

    [Fact]
    public async Task UpgradeCommandUpgradesTheDatabaseThatHasAnUpgradeAndRefreshesTheSettings()
    {
        // Main is already at 1.1.0 and log at 1.0.0, so only log110.sql should run.
        Prepare("1.1.0", "1.0.0");
        var steps = new List<UpgradeHelper.Status>();
        void OnStep(object s, UpgradeNotificationEventArgs e)
        {
            if (e is FennoNo.EasyConfigLogic.Database.StepUpgradeNotificationEventArgs step) steps.Add(step.Step);
        }
        // The event is static, so it is detached in finally to keep the handler out of later
        // tests.
        UpgradeOperationNotifier.OnUpgradeProcessCall += OnStep;
        try
        {
            await RunUpgradeCommandChainAsync();
        }
        finally
        {
            UpgradeOperationNotifier.OnUpgradeProcessCall -= OnStep;
        }

        Assert.Equal("1.1.0", Installation.Scalar(inst.LogDb, "SELECT DB_VERSION FROM P_GET_DB_VERSION"));
        Assert.Equal(0L, Installation.Scalar(inst.LogDb, "SELECT COUNT(*) FROM TBLLOGRECORDS"));
        // Main was already current, so its script must not have created TBLMAIN110.
        Assert.Equal(0L, Installation.Scalar(inst.MainDb, "SELECT COUNT(*) FROM RDB$RELATIONS WHERE RDB$RELATION_NAME = 'TBLMAIN110'"));
        Assert.Contains(UpgradeHelper.Status.UpgradeStoppingServices, steps);
        Assert.Contains(UpgradeHelper.Status.UpgradeUpdatingExternalSettings, steps);
        Assert.Contains(inst.Calls, c => c.StartsWith("api:Set log"));
        Assert.Contains("settings:update", inst.Calls);
        // Asking again afterwards must show no pending upgrade, because both databases now hold
        // 1.1.0.
        Assert.False((await UpgradeHelper.GetVersionAsync(false)).HasUpgrade);
    }

    [Fact]
    public async Task UpgradeCommandWithNothingToUpgradeOnlyRunsThePostUpgradeWork()
    {
        Prepare("1.1.0", "1.1.0");

        await RunUpgradeCommandChainAsync();

        Assert.Equal(0L, Installation.Scalar(inst.LogDb, "SELECT COUNT(*) FROM RDB$RELATIONS WHERE RDB$RELATION_NAME = 'TBLLOGRECORDS'"));
        // With nothing to upgrade, the only console call is the settings refresh, not api:Set log.
        Assert.Equal(new[] { "settings:update" }, inst.Calls);
    }

    [Fact]
    public async Task UpgradeCommandFailsWhenTheDatabaseCannotBeReached()
    {
        Prepare("1.0.0", "1.0.0");
        // Registers the same database again with a wrong password, so the logic can't log in while
        // the test's own connection still can.
        inst.Configure("wrong-password");

        await Assert.ThrowsAnyAsync<Exception>(() => UpgradeHelper.UpgradeOnUpgradeVersionAsync(false));
        // Read with the test's password, the version is unchanged and nothing was applied.
        Assert.Equal("1.0.0", Installation.Scalar(inst.MainDb, "SELECT DB_VERSION FROM P_GET_DB_VERSION"));
        Assert.Empty(inst.Calls);
    }

    public void Dispose() => inst.Dispose();
}
