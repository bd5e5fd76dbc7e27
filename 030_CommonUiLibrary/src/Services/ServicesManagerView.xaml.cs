/*
 * Code-behind for the services manager view; it only loads the XAML component tree.
 */
using System.Windows.Controls;
using Caliburn.Micro;

namespace CommonUiLibrary.Services
{
    public partial class ServicesManagerView : UserControl
    {
        public ServicesManagerView()
        {
            InitializeComponent();
        }
    }
}
