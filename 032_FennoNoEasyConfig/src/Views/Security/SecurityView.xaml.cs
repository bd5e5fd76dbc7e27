/*
 * Code-behind for the security page; it only loads its XAML content.
 */
namespace FennoNo.EasyConfig.Views.Security
{
    using System.Windows.Controls;

    public partial class SecurityView : Page
    {
        public SecurityView()
        {
            this.InitializeComponent();
        }
    }
}
