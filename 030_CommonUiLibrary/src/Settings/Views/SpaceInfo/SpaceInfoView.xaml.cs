/*
 * Code-behind for the folder space view, which only loads its XAML layout.
 */
using System.Windows.Controls;

namespace CommonUiLibrary.Settings.Views.SpaceInfo;

public partial class SpaceInfoView : UserControl
{
    public SpaceInfoView()
    {
        InitializeComponent();
    }

    
}
