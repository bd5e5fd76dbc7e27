/*
 * Immutable request for the ports action: the action to run, the unsecured-communication flag to
 * apply, and the working and deletable port numbers.
 */
namespace CommonUiLibrary.Settings.Views.PortsManagement;

public class ChangePortsConfigurationMessage
{
    public ChangePortsConfigurationMessage(PortsAction action, bool allowUnsecuredCommunication, int workingPort, int deletablePort)
    {
        Action = action;
        AllowUnsecuredCommunication = allowUnsecuredCommunication;
        WorkingPort = workingPort;
        DeletablePort = deletablePort;
    }
    public PortsAction Action { get; }
    public bool AllowUnsecuredCommunication { get; }
    public int WorkingPort { get; }
    public int DeletablePort { get; }
}
