/*
 * Code-behind for the log page; it only loads the page's XAML-defined content.
 */
namespace FennoNo.EasyConfig.Views.Log
{
    using System.Windows.Controls;

    public partial class LogView : Page
    {
        public LogView()
        {
            this.InitializeComponent();
        }
    }
}
