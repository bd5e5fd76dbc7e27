/*
 * Code-behind for the settings page; it only loads its XAML.
 */
namespace FennoNo.EasyConfig.Views.Settings
{
    using System.Windows.Controls;

    public partial class SettingsView : Page
    {
        public SettingsView()
        {
            this.InitializeComponent();
        }
    }
}
