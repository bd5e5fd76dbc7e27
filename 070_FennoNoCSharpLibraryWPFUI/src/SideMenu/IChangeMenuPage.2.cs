/*
 * Contract for switching the selected side-menu item to the page named by a string.
 */
namespace FennoNo.CSharp.Library.WPFUI.SideMenu
{
    public interface IChangeMenuPage
    {
        public void ChangeMenuItemSelected(string page);
    }
}
