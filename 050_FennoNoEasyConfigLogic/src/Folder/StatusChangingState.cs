/*
 * The steps of a data or jobs folder move, as ChangeFolderConfiguration reports them.
 */
namespace FennoNo.EasyConfigLogic.Folder
{
    public enum StatusChangingState
    {
        Prepare,
        UpgradeStoppingServices,
        StopServices,
        CopyingFiles,
        EndOfCopy,
        InstallModifyingRegistryInformation,
        UpdateConfigFile,
        UpgradeStartingService,
        UpgradeUpdatingExternalSettings,
        DeletingRecords
    }
}
