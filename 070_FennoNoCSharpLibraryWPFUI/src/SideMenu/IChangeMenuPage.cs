/*
 * Contract for changing the selected side-menu entry by page name.
 */
namespace FennoNo.CSharp.Library.WPFUI.SideMenu
{
    public interface IChangeMenuPage
    {
        void ChangeMenuItemSelected(string page);
    }
}
