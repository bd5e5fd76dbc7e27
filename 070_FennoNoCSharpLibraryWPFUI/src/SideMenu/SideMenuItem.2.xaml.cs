/*
 * A single clickable entry of the side menu. It shows an image, a label and a tooltip through
 * element bindings in its XAML, and it carries the page it leads to plus a name used to look that
 * page up. A mouse down anywhere on its border raises MenuClicked, which SideMenuBar subscribes to
 * in order to select the item. IsSelected is then set by the bar, not by the item itself.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace FennoNo.CSharp.Library.WPFUI.SideMenu
{
    /// <summary>
    /// Lógica de interacción para SideMenuItem.xaml
    /// </summary>
    public partial class SideMenuItem : System.Windows.Controls.UserControl, INotifyPropertyChanged
    {
        public static readonly DependencyProperty MenuImageProperty = DependencyProperty.Register("MenuImage", typeof(ImageSource), typeof(SideMenuItem));
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(SideMenuItem));
        public static readonly DependencyProperty PageNameProperty = DependencyProperty.Register("PageName", typeof(string), typeof(SideMenuItem));
        /// <summary>
        /// Defaults to true; SideMenuBar copies it into PageChangedEventArgs when this item is
        /// selected.
        /// </summary>
        public static readonly DependencyProperty ShowHeaderLogoProperty = DependencyProperty.Register("ShowHeaderLogo", typeof(bool), typeof(SideMenuItem), new PropertyMetadata(true));
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(SideMenuItem), new PropertyMetadata(false));
        public static readonly DependencyProperty ToolTipLabelProperty = DependencyProperty.Register("ToolTipLabel", typeof(string), typeof(SideMenuItem));
        /// <summary>
        /// Null by default; an item without a page can still be selected but raises no ChangePage.
        /// </summary>
        public static readonly DependencyProperty PageContainedProperty = DependencyProperty.Register("PageContained", typeof(Page), typeof(SideMenuItem), new PropertyMetadata(null));

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// The CLR setters run only when the property is set from code; values from bindings,
        /// styles or XAML may go straight to the dependency property and skip the PropertyChanged
        /// notification.
        /// </summary>
        public ImageSource MenuImage
        {
            get => (ImageSource)GetValue(MenuImageProperty);
            set
            {
                SetValue(MenuImageProperty, value);
                BindingHelper.Notify(PropertyChanged, this, nameof(MenuImage));
            }
        }
        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set
            {
                SetValue(LabelProperty, value);
                BindingHelper.Notify(PropertyChanged, this, nameof(Label));
            }
        }
        public string ToolTipLabel
        {
            get => (string)GetValue(ToolTipLabelProperty);
            set
            {
                SetValue(ToolTipLabelProperty, value);
                BindingHelper.Notify(PropertyChanged, this, nameof(ToolTipLabel));
            }
        }
        /// <summary>
        /// SideMenuBar.ChangeMenuItemSelected(string) compares the requested page name against this
        /// value.
        /// </summary>
        public string PageName
        {
            get => (string)GetValue(PageNameProperty);
            set
            {
                SetValue(PageNameProperty, value);
                BindingHelper.Notify(PropertyChanged, this, nameof(PageName));
            }
        }
        public bool ShowHeaderLogo
        {
            get => (bool)GetValue(ShowHeaderLogoProperty);
            set
            {
                SetValue(ShowHeaderLogoProperty, value);
                BindingHelper.Notify(PropertyChanged, this, nameof(ShowHeaderLogo));
            }
        }
        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set
            {
                SetValue(IsSelectedProperty, value);
                BindingHelper.Notify(PropertyChanged, this, nameof(IsSelected));
            }
        }
        public Page? PageContained
        {
            get => (Page)GetValue(PageContainedProperty);
            set
            {
                SetValue(PageContainedProperty, value);
            }
        }

        public event EventHandler? MenuClicked;

        public SideMenuItem()
        {
            InitializeComponent();
        }

        private void Border_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Passes this item as the sender, which SideMenuBar casts back to SideMenuItem; the
            // event args are null.
            MenuClicked?.Invoke(this, null);
        }
    }
}
