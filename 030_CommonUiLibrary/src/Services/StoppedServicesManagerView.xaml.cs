/*
 * Code-behind for the stopped-services view; it only loads the XAML component tree.
 */
using System.Windows.Controls;
using Caliburn.Micro;

namespace CommonUiLibrary.Services
{
    public partial class StoppedServicesManagerView : UserControl
    {
        public StoppedServicesManagerView()
        {
            InitializeComponent();
        }
    }
}
