/*
 * Provides the wizard's help, Back, Next and Cancel buttons as a reusable control. A host enables
 * or hides buttons through the dependency properties and listens to NextButtonClick,
 * BackButtonClick and CancelButtonClick. A single shared click handler raises these events
 * according to the Uid of the clicked button. Wizard contains handlers named for these events that
 * forward each click to the current page. The help button opens the setup help page on a
 * background task.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace CommonUiLibrary.Database
{
    /// <summary>
    /// Interaction logic for WizardNavBar.xaml
    /// </summary>
    public partial class WizardNavBar : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Every navigation button starts enabled and the help link starts visible until a host
        /// sets or binds these properties. IsFinished and IsLoading start false.
        /// </summary>
        public static readonly DependencyProperty NextButtonEnabledProperty =
            DependencyProperty.Register("NextButtonEnabled", typeof(bool), typeof(WizardNavBar),
                new PropertyMetadata(true));

        public static readonly DependencyProperty BackButtonEnabledProperty =
            DependencyProperty.Register("BackButtonEnabled", typeof(bool), typeof(WizardNavBar),
                new PropertyMetadata(true));

        public static readonly DependencyProperty CancelButtonEnabledProperty =
            DependencyProperty.Register("CancelButtonEnabled", typeof(bool), typeof(WizardNavBar),
                new PropertyMetadata(true));

        public static readonly DependencyProperty IsHelpLinkVisibleProperty =
            DependencyProperty.Register("IsHelpLinkVisible", typeof(bool), typeof(WizardNavBar),
                new PropertyMetadata(true));

        public static readonly DependencyProperty IsFinishedProperty =
            DependencyProperty.Register("IsFinished", typeof(bool), typeof(WizardNavBar),
                new PropertyMetadata(false));

        public static readonly DependencyProperty IsLoadingProperty =
            DependencyProperty.Register("IsLoading", typeof(bool), typeof(WizardNavBar),
                new PropertyMetadata(false));

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Occurs when [next button click].
        /// </summary>
        public event EventHandler NextButtonClick;
        /// <summary>
        /// Occurs when [back button click].
        /// </summary>
        public event EventHandler BackButtonClick;
        /// <summary>
        /// Occurs when [cancel button click].
        /// </summary>
        public event EventHandler CancelButtonClick;

        /// <summary>
        /// Gets or sets a value indicating whether [next button enabled].
        /// </summary>
        /// <value><c>true</c> if [next button enabled]; otherwise, <c>false</c>.</value>
        public bool NextButtonEnabled
        {
            get => (bool)GetValue(NextButtonEnabledProperty);
            set { this.SetValue(NextButtonEnabledProperty, value); }
        }

        /// <summary>Gets or sets a value indicating whether [back button enabled].</summary>
        /// <value><c>true</c> if [back button enabled]; otherwise, <c>false</c>.</value>
        public bool BackButtonEnabled
        {
            get => (bool)GetValue(BackButtonEnabledProperty);
            set { this.SetValue(BackButtonEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [cancel button enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [cancel button enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool CancelButtonEnabled
        {
            get => (bool)GetValue(CancelButtonEnabledProperty);
            set { this.SetValue(CancelButtonEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is finished.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is finished; otherwise, <c>false</c>.
        /// </value>
        public bool IsFinished
        {
            get => (bool)GetValue(IsFinishedProperty);
            set { this.SetValue(IsFinishedProperty, value); }
        }

        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set { this.SetValue(IsLoadingProperty, value); }
        }

        public bool IsHelpLinkVisible
        {
            get => (bool)GetValue(IsHelpLinkVisibleProperty);
            set { this.SetValue(IsHelpLinkVisibleProperty, value); }
        }

        public WizardNavBar()
        {
            InitializeComponent();
            this.Loaded += WizardNavBar_Loaded;
        }

        private void WizardNavBar_Loaded(object sender, RoutedEventArgs e)
        {

        }



        /// <summary>
        /// All three navigation buttons share this handler through a style, and the button's Uid
        /// decides which event is raised. A sender that is not a Button, or a Uid other than Next,
        /// Back or Cancel, raises nothing.
        /// </summary>
        private void NavigationButton_Click(object sender, RoutedEventArgs e)
        {
            switch ((sender as Button)?.Uid)
            {
                case "Next":
                    NextButtonClick?.Invoke(this, EventArgs.Empty);
                    break;
                case "Back":
                    BackButtonClick?.Invoke(this, EventArgs.Empty);
                    break;
                case "Cancel":
                    CancelButtonClick?.Invoke(this, EventArgs.Empty);
                    break;
            }
        }

        private void Help_Click(object sender, RoutedEventArgs e)
        {
            // Starting the process on a worker task keeps the UI from waiting on the shell.
            // UseShellExecute must be true on .NET 8 so that a URL is opened by its registered
            // default handler instead of being run as an executable.
            Task.Run(() =>
                {
                    Process.Start(new ProcessStartInfo
                    {
                        FileName = "https://help.example/?version=10.2&l=en-us&id=centralServer.dbSetup",
                        UseShellExecute = true
                    });
                });
            
        }

    }
}
