/*
 * Code-behind for a WPF user control. Its constructor only loads the layout defined in XAML.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace CommonUiLibrary.Settings.Views.ServiceAccountManager;

public partial class ServiceAccountManagerView : UserControl
{
    public ServiceAccountManagerView()
    {
        InitializeComponent();
    }
}
