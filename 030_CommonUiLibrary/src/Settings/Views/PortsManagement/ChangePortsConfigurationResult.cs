/*
 * What the ports change reports back to the screen that asked for it.
 */
namespace CommonUiLibrary.Settings.Views.PortsManagement
{
    public enum ChangePortsConfigurationResult
    {
        NotChanged,
        Changed
    }
}
