/*
 * Code-behind for the service row view; it only loads the XAML-defined component tree.
 */
using System.Windows.Controls;
using Caliburn.Micro;

namespace CommonUiLibrary.Services
{
    public partial class ServiceView : UserControl
    {
        public ServiceView()
        {
            InitializeComponent();
        }
    }
}
