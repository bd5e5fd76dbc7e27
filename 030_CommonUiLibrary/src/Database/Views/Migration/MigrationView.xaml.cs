/*
 * Hosts the empty migration layout; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace CommonUiLibrary.Database.Views.Migration
{
    /// <summary>
    /// Interaction logic for MigrationView.xaml
    /// </summary>
    public partial class MigrationView : UserControl
    {
        public MigrationView()
        {
            InitializeComponent();
        }
    }
}
