/*
 * Builds the main window from the command-line arguments at startup and shows it, which starts the
 * backup.
 */
using System.Windows;

namespace GbakProcProgress
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            MainWindow wnd = new MainWindow(e.Args);
            wnd.Show();
        }
    }
}
