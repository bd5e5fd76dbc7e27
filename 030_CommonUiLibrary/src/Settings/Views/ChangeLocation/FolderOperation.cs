/*
 * How a folder gets its new place: moved, copied, or only pointed at (already there).
 */
namespace CommonUiLibrary.Settings.Views.ChangeLocation
{
    public enum FolderOperation
    {
        Move,
        Copy,
        Reconfiguration
    }
}
