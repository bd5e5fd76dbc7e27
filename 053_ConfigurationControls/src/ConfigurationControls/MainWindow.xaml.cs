using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using FennoNo.CSharp.Library.WPFUI.SideMenu;
using TerminalConfigurator.Pages;
using TerminalManager;

namespace ConfigurationControls
{
    /// <summary>
    /// Main window (in the namespace where SingleInstanceApplication opens it): the side menu with the
    /// search and settings pages, the list of terminals found, and the page shown. Selecting a terminal
    /// loads its settings into the settings page.
    /// </summary>
    public partial class MainWindow : Window
    {
        private static MainWindow instance;

        public MainWindow()
        {
            instance = this;
            InitializeComponent();
            sideMenuBar.Languages = new List<CultureInfo>(CultureSupportBase.SupportedCultures);
        }

        /// <summary>Terminals found by the searches, shown in terminalDataGrid.</summary>
        public ObservableCollection<Terminal> UdpTerminals { get; } = new ObservableCollection<Terminal>();

        public static MainWindow GetInstance() => instance;

        private void SideMenuBar_ChangePage(object sender, PageChangedEventArgs e)
        {
            if (e.DestinationPage is SearchPage searchPage)
            {
                searchPage.RefreshPasswordField();
            }
            pageFrame.Navigate(e.DestinationPage);
        }

        private void SideMenuBar_LanguageSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0 && e.AddedItems[0] is CultureInfo culture)
            {
                CultureService.ChangeCulture(culture);
            }
        }

        private void TerminalDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var settingsPage = sideMenuBar.Items.OfType<SideMenuItem>().Select(i => i.PageContained).OfType<SettingsPage>().FirstOrDefault();
            if (settingsPage != null && terminalDataGrid.SelectedItem is Terminal terminal)
            {
                settingsPage.LoadTerminalSettings(terminal);
            }
        }
    }
}
