/*
 * Provides a clickable side-menu entry that shows an image and a label, reports clicks through
 * MenuClicked, and builds its page on first request. The image, label, tooltip, selection and
 * header-logo flag live in dependency properties so the XAML can bind to them. PageContained turns
 * the PageName string into a page instance by reflection and keeps that instance. The control
 * never changes IsSelected itself, so a listener to MenuClicked has to set it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace FennoNo.CSharp.Library.WPFUI.SideMenu
{
    /// <summary>
    /// Interaction logic for SideMenuItem.xaml
    /// </summary>
    public partial class SideMenuItem : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        public static readonly DependencyProperty MenuImageProperty = DependencyProperty.Register("MenuImage", typeof(ImageSource), typeof(SideMenuItem));
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(SideMenuItem));
        public static readonly DependencyProperty PageNameProperty = DependencyProperty.Register("PageName", typeof(string), typeof(SideMenuItem));
        public static readonly DependencyProperty ShowHeaderLogoProperty = DependencyProperty.Register("ShowHeaderLogo", typeof(bool), typeof(SideMenuItem), new PropertyMetadata(true));
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(SideMenuItem), new PropertyMetadata(false));
        public static readonly DependencyProperty ToolTipLabelProperty = DependencyProperty.Register("ToolTipLabel", typeof(string), typeof(SideMenuItem));
        public event EventHandler MenuClicked;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public ImageSource MenuImage
        {
            get { return (ImageSource) GetValue(MenuImageProperty); }
            // Bindings and XAML attributes write the dependency property directly and skip this
            // wrapper, so PropertyChanged is raised only when the property is assigned from code.
            set { SetValue(MenuImageProperty, value); BindingHelper.Notify(PropertyChanged, this, nameof(MenuImage)); }
        }

        public string Label
        {
            get { return (string) GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); BindingHelper.Notify(PropertyChanged, this, nameof(Label)); }
        }

        public string ToolTipLabel
        {
            get { return (string) GetValue(ToolTipLabelProperty); }
            set { SetValue(ToolTipLabelProperty, value); BindingHelper.Notify(PropertyChanged, this, nameof(ToolTipLabel)); }
        }

        public string PageName
        {
            get { return (string) GetValue(PageNameProperty); }
            set { SetValue(PageNameProperty, value); BindingHelper.Notify(PropertyChanged, this, nameof(PageName)); }
        }

        public bool ShowHeaderLogo
        {
            get { return (bool) GetValue(ShowHeaderLogoProperty); }
            set { SetValue(ShowHeaderLogoProperty, value); BindingHelper.Notify(PropertyChanged, this, nameof(ShowHeaderLogo)); }
        }

        public bool IsSelected
        {
            get { return (bool) GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); BindingHelper.Notify(PropertyChanged, this, nameof(IsSelected)); }
        }

        /// <summary>
        /// Cache for the page built from PageName; it stays null until PageContained is first read.
        /// </summary>
        private Page _pageContained { get; set; }
        public Page PageContained
        {
            // PageName must be the full type name of a Page in the entry assembly, such as
            // "App.Pages.Home". A name that matches no type makes CreateInstance return null, so
            // nothing is cached and the lookup runs again on the next read. A type that is not a
            // Page throws InvalidCastException. Once a page is cached, later changes to PageName
            // do not replace it.
            get { return _pageContained ?? (_pageContained = (Page)System.Reflection.Assembly.GetEntryAssembly().CreateInstance(PageName)); }
        }

        #endregion Properties

        public SideMenuItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any mouse button pressed on the border raises MenuClicked with null event args, so
        /// handlers must not read them.
        /// </summary>
        private void Border_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            MenuClicked?.Invoke(this, null);
        }
    }
}
