/*
 * Relocates a data or jobs folder. ChangeFolderAsync stops all services, copies the tree unless
 * the choice is a reconfiguration, and repoints the stored path; for the data folder it also
 * updates the Firebird alias files and the log4net output. It then reinitialises the environment,
 * restarts services and, for a move, deletes the source. Each stage is announced through the
 * static StatusChanging event. ChangeFirebirdAlias must run before the data-folder setting
 * changes, because it searches the alias files for the still-current data-folder path.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using log4net;
using FennoNo.BaseControllers.FileSystem;
using FennoNo.EasyConfigLogic.Exceptions;
using FennoNo.EasyConfigLogic.EasyConfigAPI;
using FennoNo.EasyConfigLogic.Properties;
using FennoNo.EasyConfigLogic.Services;

namespace FennoNo.EasyConfigLogic.Folder
{
    public class ChangeFolderConfiguration
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ChangeFolderConfiguration));

        /// <summary>
        /// Raised with a null sender because the method is static, so subscribers get only the
        /// stage key and any extra text.
        /// </summary>
        public static event EventHandler<StatusChangingEventArgs> StatusChanging;

        /// <summary>
        /// choice is compared against the literal strings "Reconfiguration" and "Move"; any other
        /// value copies but keeps the source. exceptionFolders are passed to both the copy and the
        /// delete.
        /// </summary>
        public static async Task ChangeFolderAsync(string source, string destination, string choice, bool isDataFolder, params string[] exceptionFolders)
        {
            try
            {
                StatusChanging?.Invoke(null, new StatusChangingEventArgs(
                    StatusChangingState.UpgradeStoppingServices));
                log.Debug("Stopping services");
                // Services are stopped before any copy so files under the source are not in use
                // during the copy and the later delete.
                await FennoNoServicesManager.StopAllServicesAsync();

                StatusChanging?.Invoke(null, new StatusChangingEventArgs(
                    StatusChangingState.CopyingFiles));

                log.Debug("Starting change location process");

                // A reconfiguration only repoints settings to a destination that already holds the
                // data, so nothing is copied.
                if (choice != "Reconfiguration")
                {
                    await FileTools.CopyDirectoryAsync(source, destination, true, exceptionFolders);
                }

                StatusChanging?.Invoke(null, new StatusChangingEventArgs(
                    StatusChangingState.InstallModifyingRegistryInformation));

                log.Debug("Changing registry path");
                if (isDataFolder)
                {
                    if (Constants.IsFirebirdSupported)
                    {
                        // Must come before SetFennoNoDataFolderAsync, since the alias rewrite
                        // matches the current data-folder path.
                        ChangeFirebirdAlias(destination);
                    }
                    await Constants.SetFennoNoDataFolderAsync(destination);
                    await Task.Delay(500);
                    // Runs after the new data folder is stored and a short wait, so the log path
                    // is derived from the updated folder.
                    Constants.SetLog4NetFilePath();
                }
                else
                {
                    Constants.SetFennoNoJobsFolder(destination);
                }

                await FennoNoNewApi.InitEnvironmentAsync();

                // When the Firebird service is installed, it is started on its own before
                // UpdateExternalSettingsAsync runs.
                if (Constants.isFbServiceInstalled)
                {
                    StatusChanging?.Invoke(null,
                        new StatusChangingEventArgs(StatusChangingState.UpgradeStartingService)
                        {
                            AdditionalInformation = "Firebird"
                        });

                    await FennoNoServicesManager.StartServicesAsync(new List<string> { Constants.FirebirdService }, false);
                }
                
                StatusChanging?.Invoke(null, new StatusChangingEventArgs(
                    StatusChangingState.UpgradeUpdatingExternalSettings));
                
                await FennoNoNewApi.UpdateExternalSettingsAsync(false);

                await FennoNoServicesManager.StartAllServicesAsync(true);
            }
            catch (Exception e)
            {
                log.Error("Error while Change Folder", e);
                // Rethrown unchanged, so a failure at any stage leaves the source in place; stages
                // already done are not undone here.
                throw;
            }

            try
            {
                // Deletion happens only after the whole switch succeeded. A failure here is
                // wrapped in EasyConfigException with the resources-in-use message, while the new
                // location is already active.
                if (choice == "Move")
                    FileTools.DeleteDirectory(source, exceptionFolders);
            }
            catch (Exception e)
            {
                log.Error("Error while deleting the original folder", e);
                throw new EasyConfigException(Resources.ErrorResourcesInUse, e);
            }
        }

        /// <summary>
        /// Looks for aliases.conf and databases.conf under the root's Firebird folder and rewrites
        /// each one that exists. Every value after "=" that starts with the current data folder
        /// gets destination as its new prefix and is quoted. Example: with data folder C:\Data and
        /// destination D:\New, db = C:\Data\main.fdb becomes db = "D:\New\main.fdb". Matching is
        /// case-sensitive. A file with no match still counts as found.
        /// </summary>
        private static void ChangeFirebirdAlias(string destination)
        {
            var fileNames = new[] { "aliases.conf", "databases.conf" };

            var directory = System.IO.Path.Combine(Constants.FennoNoRootFolder, "Firebird");
            var fileFound = false;

            foreach (var fileName in fileNames)
            {
                var filePath = System.IO.Path.Combine(directory, fileName);
                if (File.Exists(filePath))
                {
                    string content = File.ReadAllText(filePath);
                    var currentValue = Regex.Escape(Constants.FennoNoDataFolder);

                    try
                    {
                        string newContent = Regex.Replace(content, @"(?<==\s*)""?" + currentValue + @"(?<end>[^""\r\n]*)""?", m =>
                        {
                            // TrimEnd drops trailing whitespace before the line break so it does
                            // not end up inside the quotes.
                            return $"\"{destination}{m.Groups["end"].Value.TrimEnd()}\"";
                        }, RegexOptions.None, TimeSpan.FromSeconds(1));
                        File.WriteAllText(filePath, newContent);
                    }
                    catch (RegexMatchTimeoutException ex)
                    {
                        log.Error("Regex operation timed out", ex);
                        throw;
                    }
                    fileFound = true;
                }
            }
            
            if (!fileFound)
            {
                // Thrown only when neither file exists.
                throw new FileNotFoundException("No file " + string.Join(", ", fileNames) + " found in the directory: " + directory);
            }
        }
    }

    /// <summary>
    /// The key is fixed at construction; AdditionalInformation is set afterwards, e.g. "Firebird"
    /// when that service is started alone.
    /// </summary>
    public class StatusChangingEventArgs(StatusChangingState statusChangingKey)
    {
        public StatusChangingState StatusChangingKey { get; } = statusChangingKey;
        public string? AdditionalInformation { get; set; }
    }
}
