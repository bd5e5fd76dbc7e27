/*
 * The data migration from an old installation (the DataMigrator service): its state, its progress
 * as the migration screen receives it, and the calls that pause or resume it.
 */
using FennoNo.BaseControllers.Services;

namespace FennoNo.EasyConfigLogic.Database.Migration
{
    public enum MigrationState
    {
        None,
        Running,
        Paused,
        Finished
    }

    public class MigrationProgressChangedData
    {
        public MigrationState MigrationState { get; set; }

        public double ProgressValue { get; set; }

        public TimeSpan RemainingTime { get; set; }

        public string ErrorMessage { get; set; }
    }

    public interface IMigrationProgressService
    {
        event EventHandler<MigrationProgressChangedData> ProgressChanged;
    }

    public static class MigrationHelper
    {
        public const string DataMigratorService = "FennoNoDataMigrator";
        public const string DataMigratorProcess = "DataMigrator";

        /// <summary>Pauses the migration: its process is ended, it resumes from its stored state on the next start.</summary>
        public static void KillDataMigrationProcess()
        {
            foreach (var process in System.Diagnostics.Process.GetProcessesByName(DataMigratorProcess))
            {
                process.Kill();
            }
        }

        public static void StartDataMigratorService()
        {
            ServiceManager.StartServiceAsync(DataMigratorService);
        }
    }
}
