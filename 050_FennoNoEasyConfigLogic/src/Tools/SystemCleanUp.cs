/*
 * Clears the product's cache folders in the data folder (what the services rebuild on their next
 * start), with the services stopped meanwhile when asked.
 */
using FennoNo.EasyConfigLogic.Services;

namespace FennoNo.EasyConfigLogic.Tools;

public class SystemCleanUp
{
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(SystemCleanUp));

    /// <summary>
    /// The names are relative to the data folder; "cache" is looked up as
    /// Path.Combine(FennoNoDataFolder, "cache").
    /// </summary>
    public static readonly string[] CacheFolders = { "cache", "tmp" };

    public enum SystemCleanUpStep
    {
        CleaningUp,
        DeletingCacheFolder,
        DeletingCacheFolderFail,
        AlreadyCleanUp,
        SystemCleanUpFinish,
        Error
    }

    public async Task CleanUpAsync(bool stopServices)
    {
        // The finally block restarts the services in this snapshot, taken before anything is
        // stopped.
        var running = FennoNoServicesManager.RunningServices.ToArray();
        try
        {
            Notify(NotificationType.Progress, SystemCleanUpStep.CleaningUp);
            if (stopServices)
            {
                // The database server is left running while the folders are deleted.
                await FennoNoServicesManager.StopAllServicesExceptAsync(Constants.FirebirdService);
            }

            // Only folders that exist are kept. When none exists, AlreadyCleanUp is reported as a
            // warning, but the run still goes on to SystemCleanUpFinish.
            var folders = CacheFolders.Select(f => Path.Combine(Constants.FennoNoDataFolder, f)).Where(Directory.Exists).ToList();
            if (folders.Count == 0)
            {
                Notify(NotificationType.Warning, SystemCleanUpStep.AlreadyCleanUp);
            }

            foreach (var folder in folders)
            {
                Notify(NotificationType.Progress, SystemCleanUpStep.DeletingCacheFolder, folder);
                // A folder that can't be deleted because of an IO or access error is reported as a
                // warning, and the loop goes on with the next folder. Any other exception goes to
                // the outer catch.
                try
                {
                    Directory.Delete(folder, true);
                }
                catch (Exception e) when (e is IOException or UnauthorizedAccessException)
                {
                    log.Error("Cannot delete cache folder " + folder, e);
                    Notify(NotificationType.Warning, SystemCleanUpStep.DeletingCacheFolderFail, folder);
                }
            }

            Notify(NotificationType.Info, SystemCleanUpStep.SystemCleanUpFinish);
        }
        catch (Exception e)
        {
            // Any other failure is announced as Error and rethrown to the caller.
            log.Error("System clean-up failed", e);
            Notify(NotificationType.Error, SystemCleanUpStep.Error);
            throw;
        }
        finally
        {
            // The restart sits in finally, so the services are started again after success as well
            // as after failure.
            if (stopServices)
            {
                await FennoNoServicesManager.StartServicesAsync(running);
            }
        }
    }

    /// <summary>
    /// A folder is passed only for the deleting steps; the other steps leave it null.
    /// </summary>
    private static void Notify(NotificationType type, SystemCleanUpStep step, string folder = null) =>
        OperationNotifier.Invoke(null, new CleanUpProcessNotificationEventArgs(type, step, folder));
}

public class CleanUpProcessNotificationEventArgs : OperationNotificationEventArgs
{
    public CleanUpProcessNotificationEventArgs(NotificationType type, SystemCleanUp.SystemCleanUpStep step, string folder = null)
    {
        Type = type;
        Step = step;
        Folder = folder;
    }

    public NotificationType Type { get; }
    public SystemCleanUp.SystemCleanUpStep Step { get; }
    public string Folder { get; }
}
