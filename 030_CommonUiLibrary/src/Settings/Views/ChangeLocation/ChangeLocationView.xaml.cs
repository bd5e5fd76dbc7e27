/*
 * Code-behind for the change-location window; it only loads its XAML.
 */
using System.Windows;

namespace CommonUiLibrary.Settings.Views.ChangeLocation;

public partial class ChangeLocationView : Window
{
    public ChangeLocationView()
    {
        InitializeComponent();
    }
}
