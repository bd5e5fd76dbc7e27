/*
 * Code-behind for the clean-up view, which only loads its XAML layout.
 */
using System.Windows.Controls;

namespace CommonUiLibrary.Settings.Views.SystemCleanUp;

public partial class SystemCleanUpView : UserControl
{
    public SystemCleanUpView()
    {
        InitializeComponent();
    }
}
