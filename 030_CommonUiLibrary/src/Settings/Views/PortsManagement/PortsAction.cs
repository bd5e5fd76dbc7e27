/*
 * What the ports screens ask for: change the ports or drop the obsolete one.
 */
namespace CommonUiLibrary.Settings.Views.PortsManagement
{
    public enum PortsAction
    {
        ChangePort,
        DeletePort
    }
}
