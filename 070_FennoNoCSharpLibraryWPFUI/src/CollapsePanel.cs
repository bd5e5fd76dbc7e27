/*
 * A panel whose content can be folded away under its header (the screens put their settings
 * blocks in it).
 */
using System.Windows.Controls;

namespace FennoNo.CSharp.Library.WPFUI
{
    public class CollapsePanel : Expander
    {
        public CollapsePanel()
        {
            IsExpanded = true;
        }
    }
}
