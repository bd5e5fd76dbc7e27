/*
 * What the restore and the ports change report back to the screen that asked for them.
 */
namespace CommonUiLibrary.Tools
{
    public enum DatabaseRestoreResult
    {
        NotRestored,
        Restored
    }

    public enum ChangePortsConfigurationResult
    {
        NotChanged,
        Changed
    }
}
