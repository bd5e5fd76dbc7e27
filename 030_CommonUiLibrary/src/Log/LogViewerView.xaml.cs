/*
 * The log table screen, shown for LogViewerViewModel.
 */
using System.Windows.Controls;

namespace CommonUiLibrary.Log
{
    public partial class LogViewerView : UserControl
    {
        public LogViewerView()
        {
            InitializeComponent();
        }
    }
}
