/*
 * Code-behind for the ports view; it only loads its XAML.
 */
using System.Windows.Controls;
namespace CommonUiLibrary.Settings.Views.PortsManagement;

public partial class PortsManagementView : UserControl
{
    public PortsManagementView()
    {
        InitializeComponent();
    }
}
