/*
 * Code-behind for the unsecured-communication view; it only loads its XAML.
 */
using System.Windows.Controls;
namespace CommonUiLibrary.Settings.Views.PortsManagement;

public partial class UnsecureCommunicationView : UserControl
{
    public UnsecureCommunicationView()
    {
        InitializeComponent();
    }
}
