/*
 * Immutable data for a single location change, built by ChangeLocationViewModel and read by
 * ChangeLocationAction. CurrentFolderSize is the source size against which copy progress is
 * measured. ExceptionsFolder holds subfolder patterns that are left out of the size and passed on
 * to ChangeFolderAsync.
 */
namespace CommonUiLibrary.Settings.Views.ChangeLocation;

public class ChangeLocationMessage
{
    public ChangeLocationMessage(string currentFolderPath, long currentFolderSize, string destinationFolderPath, string folderOperation,
        bool isDataFolder, string[] exceptionsFolder)
    {
        CurrentFolderPath = currentFolderPath;
        CurrentFolderSize = currentFolderSize;
        DestinationFolderPath = destinationFolderPath;
        FolderOperation = folderOperation;
        IsDataFolder = isDataFolder;
        ExceptionsFolder = exceptionsFolder;
    }

    public string CurrentFolderPath { get; }

    public long CurrentFolderSize { get; }

    public string DestinationFolderPath { get; }

    public string FolderOperation { get; }

    public bool IsDataFolder { get; }

    public string[] ExceptionsFolder { get; }
}
