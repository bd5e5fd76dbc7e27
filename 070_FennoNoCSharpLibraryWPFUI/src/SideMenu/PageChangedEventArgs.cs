/*
 * What SideMenuBar.ChangePage hands on: the page to show, the label binding of the selected item
 * and whether the header logo is shown.
 */
using System.Windows.Controls;
using System.Windows.Data;

namespace FennoNo.CSharp.Library.WPFUI.SideMenu
{
    public class PageChangedEventArgs : EventArgs
    {
        public Page DestinationPage { get; set; }

        public BindingBase LabelBinding { get; set; }

        public bool ShowHeaderLogo { get; set; }
    }
}
