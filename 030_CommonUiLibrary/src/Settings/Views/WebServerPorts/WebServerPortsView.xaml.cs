/*
 * Hosts the web server ports view, which only loads its XAML layout, an empty grid.
 */
using FennoNo.CSharp.Library;
using FennoNo.CSharp.Library.WPFUI;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.EasyConfigAPI;
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects;
using System.Windows;
using System.Windows.Controls;

namespace CommonUiLibrary.Settings.Views.WebServerPorts
{
    /// <summary>
    /// Interaction logic for WebServerPorts.xaml
    /// </summary>
    public partial class WebServerPortsView : UserControl
    {
        /// <summary>
        /// Only builds the markup tree; no data context or event wiring is set here.
        /// </summary>
        public WebServerPortsView()
        {
            InitializeComponent();
        }
    }
}
