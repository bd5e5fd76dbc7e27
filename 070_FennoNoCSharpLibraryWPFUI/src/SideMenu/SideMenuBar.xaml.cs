/*
 * Collects the SideMenuItem children declared in XAML, tracks which one is selected, and turns
 * each selection into a ChangePage event that carries the item's page, its label binding and its
 * header-logo flag. Items, Menus and LastSelectedIndex are shared state. Loaded fills Menus from
 * Items, and every selection path (a click, a page name, or the enabled check) goes through the
 * private ChangeMenuItemSelected, so only one item stays marked. The first SideMenuItem is both
 * the start page and the fallback page. A toggle button flips IsClosed, and a language combo box
 * forwards its selection changes.
 */
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;

namespace FennoNo.CSharp.Library.WPFUI.SideMenu
{
    /// <summary>
    /// Lógica interna para SideMenuBar.xaml
    /// </summary>
    [ContentProperty("Items")]
    public partial class SideMenuBar : UserControl, INotifyPropertyChanged
    {
        public static readonly DependencyProperty ItemsSourceProperty = ItemsControl.ItemsSourceProperty.AddOwner(typeof(SideMenuBar));
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(SideMenuBar), new PropertyMetadata(String.Empty));
        public static readonly DependencyProperty LanguagesProperty = DependencyProperty.Register("Languages", typeof(List<CultureInfo>), typeof(SideMenuBar), new PropertyMetadata(new List<CultureInfo>()));

        /// <summary>
        /// Starts false, and every Checked or Unchecked of the toggle inverts it, so it tracks the
        /// toggle's IsChecked while both start unchecked.
        /// </summary>
        private bool _isClosed = false;

        public event PropertyChangedEventHandler? PropertyChanged;

        public IEnumerable ItemsSource
        {
            get
            {
                return (IEnumerable)GetValue(ItemsSourceProperty);
            }
            set
            {
                SetValue(ItemsSourceProperty, value);
            }
        }

        public event EventHandler<PageChangedEventArgs>? ChangePage;

        public event EventHandler<bool>? SideBarIsCloseChanged;
        public event EventHandler<SelectionChangedEventArgs>? LanguageSelectionChanged;
        public event EventHandler? FinishLoaded;

        /// <summary>
        /// Returns the inner ItemsControl's collection; because of the ContentProperty attribute,
        /// children written inside the bar in XAML end up here.
        /// </summary>
        public ItemCollection Items
        {
            get
            {
                return ItemsControl.Items;
            }
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set
            {
                SetValue(TitleProperty, value);
                BindingHelper.Notify(PropertyChanged, this, nameof(Title));
            }
        }
        public List<CultureInfo> Languages
        {
            get => (List<CultureInfo>)GetValue(LanguagesProperty);
            set
            {
                SetValue(LanguagesProperty, value);
                BindingHelper.Notify(PropertyChanged, this, nameof(Languages));
            }
        }

        public bool IsClosed
        {
            get => _isClosed;
            set
            {
                _isClosed = value;
                BindingHelper.Notify(PropertyChanged, this, nameof(IsClosed));
            }
        }

        /// <summary>
        /// Index into Menus of the selected item; -1 means nothing has been selected yet, and
        /// VerifyPageIsEnabled then has nothing to check.
        /// </summary>
        public int LastSelectedIndex { get; set; } = -1;
        public List<SideMenuItem> Menus { get; private set; } = new List<SideMenuItem>();

        public SideMenuBar()
        {
            InitializeComponent();
            LanguageComboBox.SelectedIndex = 0;
            this.Loaded += SideMenu_Loaded;
        }

        private void SideMenu_Loaded(object sender, RoutedEventArgs e)
        {
            // Picks the combo entry whose name equals the current culture, then the en-US entry;
            // if Languages holds neither, the selection becomes null.
            LanguageComboBox.SelectedItem = LanguageComboBox.Items.OfType<CultureInfo>().FirstOrDefault(x => x.Name == CultureInfo.CurrentCulture.Name) ?? LanguageComboBox.Items.OfType<CultureInfo>().FirstOrDefault(x => x.Name == CultureInfo.CreateSpecificCulture("en-US").Name);

            // Subscribing only after the initial selection keeps the startup choice from raising
            // LanguageSelectionChanged.
            LanguageComboBox.SelectionChanged += Language_SelectionChanged;


            foreach (var item in Items)
            {
                // The exact type comparison means subclasses of SideMenuItem are neither
                // registered in Menus nor wired for clicks.
                if (item.GetType() == typeof(SideMenuItem))
                {
                    var menuItem = (SideMenuItem)item;
                    menuItem.MenuClicked += Menu_MenuClicked;
                    Menus.Add(menuItem);
                }
            }

            // Unsubscribing stops a later Loaded, for example after re-parenting, from adding the
            // same items to Menus twice and doubling their click handlers.
            this.Loaded -= SideMenu_Loaded;
            // Selects the first registered item as the start page; with no SideMenuItem children,
            // Menus[0] throws.
            ChangeMenuItemSelected(Menus[0]);
            FinishLoaded?.Invoke(this, null);
        }

        private void Menu_MenuClicked(object? sender, EventArgs e)
        {
            ChangeMenuItemSelected((SideMenuItem)sender);
        }

        private void Language_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LanguageSelectionChanged?.Invoke(sender, e);
        }

        public void ChangeMenuItemSelected(string page)
        {
            // Matches either the item's PageName or the full type name of its page, so
            // "MyApp.Pages.Settings" finds the item whose PageContained is a MyApp.Pages.Settings;
            // the first match wins.
            var sideMenuItem = Menus.FirstOrDefault(x => x.PageName == page || x.PageContained?.GetType()?.FullName == page);

            if (sideMenuItem == null) //menuPrincipal
            {
                // An unknown name falls back to the first menu item.
                sideMenuItem = Menus[0];
            }

            ChangeMenuItemSelected(sideMenuItem);
        }

        private void ChangeMenuItemSelected(SideMenuItem selectedItem)
        {
            // A disabled item is ignored entirely: the previous selection stays marked and no
            // ChangePage is raised.
            if (!selectedItem.IsEnabled)
            {
                return;
            }

            //previous page verification for accumulations
            if (LastSelectedIndex > -1)
            {
                Menus[LastSelectedIndex].IsSelected = false;
            }


            //change the contained page
            if (selectedItem.PageContained != null)
            {
                //if the page exist for navigation
                ChangePage?.Invoke(this, new PageChangedEventArgs()
                {
                    DestinationPage = selectedItem.PageContained,
                    LabelBinding = BindingOperations.GetBindingBase(selectedItem, SideMenuItem.LabelProperty),
                    ShowHeaderLogo = selectedItem.ShowHeaderLogo
                });
            }

            // An item without a page still becomes the selected one, so the highlight moves even
            // though the displayed page does not.
            LastSelectedIndex = Menus.IndexOf(selectedItem);
            selectedItem.IsSelected = true;
        }

        public void VerifyPageIsEnabled()
        {
            if (LastSelectedIndex == -1) { return; }
            var menu = Menus[LastSelectedIndex];
            // After a short pause, the check runs on the UI thread. If the first item is disabled
            // too, the private overload returns and the selection is left as it is.
            Task.Delay(20).Wait();
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (!menu.IsEnabled)
                {
                    var sideMenuItem = Menus[0];
                    ChangeMenuItemSelected(sideMenuItem);
                }
            });
        }

        private void Grid_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Clicking the language area while the toggle is checked unchecks it; the Unchecked
            // handler then inverts IsClosed again and raises SideBarIsCloseChanged.
            if (menuToggleButton.IsChecked == true)
            {
                menuToggleButton.IsChecked = false;
            }
        }

        private void menuToggleButton_Checked(object sender, RoutedEventArgs e)
        {
            // Both Checked and Unchecked land here, so every toggle change inverts IsClosed;
            // starting from false, checking reports true and unchecking reports false.
            IsClosed = !IsClosed;
            SideBarIsCloseChanged?.Invoke(this, IsClosed);
        }
    }
}
