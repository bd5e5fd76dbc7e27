/*
 * Code-behind for the connection settings view; its constructor only loads the content defined in
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace CommonUiLibrary.Database.Views.Connection
{
    /// <summary>
    /// Interaction logic for ConnectionSettingsView.xaml
    /// </summary>
    public partial class ConnectionSettingsView : UserControl
    {
        public ConnectionSettingsView()
        {
            InitializeComponent();
        }
    }
}
