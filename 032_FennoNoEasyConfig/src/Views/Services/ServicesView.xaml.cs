/*
 * Code-behind for the services page; it just loads the XAML.
 */
namespace FennoNo.EasyConfig.Views.Services
{
    using System.Windows.Controls;

    public partial class ServicesView : Page
    {
        public ServicesView()
        {
            this.InitializeComponent();
        }
    }
}
