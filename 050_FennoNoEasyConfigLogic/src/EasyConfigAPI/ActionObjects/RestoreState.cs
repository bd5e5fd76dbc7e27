/*
 * What the restore of a database file found.
 */
namespace FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects
{
    public enum RestoreState
    {
        CanContinue,
        PrintServerInMasterMode,
        NotMinimalVersion
    }
}
