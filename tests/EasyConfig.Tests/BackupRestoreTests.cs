/*
 * Runs back-up and restore against a real Firebird server. Each test builds a versioned main
 * database, a steps schema and a registered connection, then drives BackupRestore. The round-trip
 * test backs up with a password and changes the data afterwards. It then unpacks the archive into
 * a folder, checks its metadata, and restores from that folder while collecting the restore steps
 * raised through OperationNotifier. The refusal test damages the unpacked metadata step by step,
 * and the gbak test makes the tool fail.
 */
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.EasyConfigLogic.Backup;
using FennoNo.EasyConfigLogic.Tools;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;
using Xunit;

namespace EasyConfig.Tests;

/// <summary>Back-up and restore of the Firebird database with gbak, as the back-up and restore actions of the screens call them.</summary>
public class BackupRestoreTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance per test, so each test gets its own folder and settings, and
    /// Dispose removes them.
    /// </summary>
    private readonly Installation inst = new();

    /// <summary>
    /// Keeps one PRINTERS row and a settings file whose contents are compared after the restore,
    /// and a steps schema ending at the version both databases hold.
    /// </summary>
    private void Prepare()
    {
        Installation.CreateVersionedDatabase(inst.MainDb, "myqm", "1.1.0",
            "CREATE TABLE PRINTERS (NAME VARCHAR(50))", "INSERT INTO PRINTERS VALUES ('first floor')");
        Installation.CreateVersionedDatabase(inst.LogDb, "myqmlog", "1.1.0");
        inst.WriteUpgrade("FennoNoSteps.json", "fennono", """{"configurationVersion":[{"FennonoVersion":"1.0","steps":[{"ScriptVersion":"1.1.0"}]}]}""");
        File.WriteAllText(Path.Combine(inst.Data, "Settings", "setup.xml"), "<setup port=\"9090\" />");
        inst.Configure();
    }

    [Fact]
    public async Task BackupAndRestoreBringBackTheDatabaseAndTheFiles()
    {
        Prepare();
        // Only restore notifications are kept; other OperationNotifier events fail the type check.
        var steps = new List<BackupRestore.RestoreStep>();
        void OnStep(object s, OperationNotificationEventArgs e)
        {
            if (e is RestoreProcessNotificationEventArgs r) steps.Add(r.Step);
        }

        // The archive lands at the Destination.Filename of backup.json, resolved under the data
        // folder (asserted below).
        var archive = await BackupRestore.BackupAsync(false, "s3cret", true);

        // The row and the file are changed after the back-up, so the asserts below pass only if
        // the restore writes both back.
        Installation.Execute(inst.MainDb, "DELETE FROM PRINTERS");
        File.WriteAllText(Path.Combine(inst.Data, "Settings", "setup.xml"), "changed");
        // Closes pooled connections, which could otherwise keep the main database attached while
        // the restore replaces it.
        FbConnection.ClearAllPools();
        Assert.True(BackupRestore.IsBackupProtected(archive));
        Assert.True(BackupRestore.IsBackupProtectedByPassword(archive, "s3cret"));
        // The unpacked folder is the input of both the metadata check and RestoreAsync; it must be
        // gone once the restore succeeds.
        var folder = await BackupRestore.PrepareForRestoreAysnc(NullLoggerFactory.Instance, archive, "s3cret");
        var metadata = await BackupRestore.CheckBackupMetadataFileAsync(FennoNo.EasyConfigLogic.Constants.FennonoDatabaseConnection, folder);
        // OnProcessCall is static, so the handler is attached only around the restore and detached
        // in finally, or it would outlive this test.
        OperationNotifier.OnProcessCall += OnStep;
        try
        {
            await BackupRestore.RestoreAsync(NullLoggerFactory.Instance, folder, false, false);
        }
        finally
        {
            OperationNotifier.OnProcessCall -= OnStep;
        }

        Assert.Equal(Path.Combine(inst.Data, "Backup", "fennono.zip"), archive);
        Assert.Equal(BackupRestore.MetadaDataCheckStatus.Correct, metadata.CheckStatus);
        Assert.Equal("1.1.0", metadata.Data.Version);
        Assert.Equal("first floor", Installation.Scalar(inst.MainDb, "SELECT NAME FROM PRINTERS"));
        Assert.Equal(16384, Convert.ToInt32(Installation.Scalar(inst.MainDb, "SELECT MON$PAGE_SIZE FROM MON$DATABASE")));
        Assert.Equal("<setup port=\"9090\" />", File.ReadAllText(Path.Combine(inst.Data, "Settings", "setup.xml")));
        // The shell locks its menu at the first step of the restore and frees it at the last.
        Assert.Equal(BackupRestore.RestoreStep.UpgradeStoppingServices, steps.First());
        Assert.Equal(BackupRestore.RestoreStep.RestoreDone, steps.Last());
        Assert.False(Directory.Exists(folder));
        // The console script appends its arguments per call, so this line shows the restore called
        // the console's api:Set with log.
        Assert.Contains(inst.Calls, c => c.StartsWith("api:Set log"));
    }

    [Fact]
    public async Task RestoreRefusesBackupsOfAnotherDatabaseOrWithoutMetadataOrPassword()
    {
        Prepare();
        var archive = await BackupRestore.BackupAsync(false, "s3cret", true);
        var folder = await BackupRestore.PrepareForRestoreAysnc(NullLoggerFactory.Instance, archive, "s3cret");
        // The clone keeps every setting of the registered connection but the database name, so
        // only that differs from the metadata.
        var other = (FennonoDatabaseConnection)FennoNo.EasyConfigLogic.Constants.FennonoDatabaseConnection.Clone();
        other.DbName = Path.Combine(inst.Data, "other.fdb");

        var wrongDatabase = await BackupRestore.CheckBackupMetadataFileAsync(other, folder);
        var metadataFile = Path.Combine(folder, "metadata.backup");
        // Going through a dictionary keeps every other metadata field as the back-up wrote it and
        // changes only OemId.
        var foreignOem = JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(metadataFile));
        foreignOem["OemId"] = 7;
        File.WriteAllText(metadataFile, JsonConvert.SerializeObject(foreignOem));
        var wrongOem = await BackupRestore.CheckBackupMetadataFileAsync(FennoNo.EasyConfigLogic.Constants.FennonoDatabaseConnection, folder);
        // The checks run on one folder with growing damage, so the file is deleted only after the
        // OemId check.
        File.Delete(metadataFile);
        var missing = await BackupRestore.CheckBackupMetadataFileAsync(FennoNo.EasyConfigLogic.Constants.FennonoDatabaseConnection, folder);

        Assert.Equal(BackupRestore.MetadaDataCheckStatus.WrongServerAddressFormat, wrongDatabase.CheckStatus);
        Assert.Equal(BackupRestore.MetadaDataCheckStatus.MigrateOemId, wrongOem.CheckStatus);
        Assert.Equal(BackupRestore.MetadaDataCheckStatus.MissingMetadafile, missing.CheckStatus);
        Assert.False(BackupRestore.IsBackupProtectedByPassword(archive, "wrong"));
    }

    [Fact]
    public async Task FailingGbakFailsTheBackupAndLeavesNoArchive()
    {
        // Constructing a second Installation rewrites FENNONO_SETTINGS and the registry selector,
        // so the logic now sees this one, whose gbak is /bin/false and exits non-zero.
        using var broken = new Installation(gbakPath: "/bin/false");
        Prepare2(broken);

        await Assert.ThrowsAnyAsync<InvalidOperationException>(() => BackupRestore.BackupAsync(false, "", true));

        // A failed back-up must not leave a partial archive at the destination.
        Assert.False(File.Exists(Path.Combine(broken.Data, "Backup", "fennono.zip")));
    }

    /// <summary>
    /// Like Prepare, but for the given installation and with no log database, settings file or
    /// PRINTERS table.
    /// </summary>
    private static void Prepare2(Installation installation)
    {
        Installation.CreateVersionedDatabase(installation.MainDb, "myqm", "1.1.0");
        installation.WriteUpgrade("FennoNoSteps.json", "fennono", """{"configurationVersion":[{"FennonoVersion":"1.0","steps":[{"ScriptVersion":"1.1.0"}]}]}""");
        installation.Configure();
    }

    public void Dispose() => inst.Dispose();
}
