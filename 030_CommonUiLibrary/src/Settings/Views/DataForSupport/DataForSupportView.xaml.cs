/*
 * Code-behind for the data-for-support view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace CommonUiLibrary.Settings.Views.DataForSupport;

public partial class DataForSupportView : UserControl
{
    public DataForSupportView()
    {
        InitializeComponent();
    }
}
