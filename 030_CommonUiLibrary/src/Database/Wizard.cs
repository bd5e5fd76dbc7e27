/*
 * Hosts a modal, step-by-step window that shows one page at a time and lets that page drive
 * navigation. Start and ChangeConnection create the single static instance, put a DbTypePage into
 * CurrentPage and show the window modally. The CurrentPage setter subscribes to the page's
 * ButtonStatesChanged and PageNavigationRequested events, so a page moves the wizard on by naming
 * a destination page, and the button states and title are re-read from whichever page is current.
 * Navigation-bar clicks are forwarded to the current page. Closing runs the page's cancel step,
 * detaches it and clears the static instance.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using CommonUiLibrary.Database.WizardPages;
using log4net;
using FennoNo.BaseControllers.Services;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.WPFUI;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using FennoNo.EasyConfigLogic;

namespace CommonUiLibrary.Database
{
    /// <summary>
    /// Interaction logic for Wizard.xaml
    /// </summary>
    public partial class Wizard : Window, INotifyPropertyChanged
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Wizard));

        /// <summary>
        /// Occurs when the configuration is changed from the Wizard class
        /// </summary>
        public static event EventHandler<FennonoDatabaseConnection> ConnectionChanged;

        /// <summary>
        /// Gets or sets a value indicating whether prevent exit of the wizard.
        /// </summary>
        public static bool PreventClose { get; set; }

        /// <summary>
        /// These properties only forward to the current page, so bindings see new values only after
        /// ReloadButtonStates raises change notices. Reading any of them while no page is set
        /// throws a NullReferenceException.
        /// </summary>
        public bool IsHelpLinkVisible => _currentPage.IsHelpLinkVisible;
        public bool NextButtonEnabled => _currentPage.IsNextButtonEnabled;
        public bool BackButtonEnabled => _currentPage.IsBackButtonEnabled;
        public bool CancelButtonEnabled => _currentPage.IsCancelButtonEnabled;
        public bool IsFinished => _currentPage.IsFinished;
        public bool IsLoading => _currentPage.IsLoading;

        public Uri TaskbarIconImage => new Uri(Path.Combine(Constants.ResourceImagePath, "Icon.png"), UriKind.Absolute);
        public string CurrentTitle
        {
            get
            {
                // The lifted comparison is false when there is no page, so both a null page and
                // PageNumber 0 give the plain title. PageNumber 1 gives the same text followed by
                // " (1/4)".
                return !(_currentPage?.PageNumber > 0)
                    ? string.Format(Properties.Resources.DBInstallation, Constants.OemAppShortNameInfo)
                    : $"{string.Format(Properties.Resources.DBInstallation, Constants.OemAppShortNameInfo)} ({_currentPage.PageNumber}/4)";
            }
        }
        private IWizardPage _currentPage { get; set; }
        public IWizardPage CurrentPage
        {
            get => _currentPage;
            set
            {
                // The outgoing page is unsubscribed first, so a page that is no longer shown
                // cannot trigger navigation or button refreshes in this window.
                if (_currentPage != null)
                {
                    _currentPage.ButtonStatesChanged -= ReloadButtonStates;
                    _currentPage.PageNavigationRequested -= NavigatePage;
                }
                _currentPage = value;

                // The change notices are raised before the null check, so the frame content and
                // the title also rebind when CloseWizard clears the page.
                BindingHelper.Notify(PropertyChanged, this);
                BindingHelper.Notify(PropertyChanged, this, nameof(CurrentTitle));
                if (value == null)
                    return;

                _currentPage.ButtonStatesChanged += ReloadButtonStates;
                _currentPage.PageNavigationRequested += NavigatePage;
                // The new page may have different button rules from the old one, so the bindings
                // are refreshed at once rather than waiting for the page to raise
                // ButtonStatesChanged.
                ReloadButtonStates(null, EventArgs.Empty);
            }
        }

        private void NavigatePage(object sender, WizardPageNavigationRequestedEventArgs e)
        {
            CurrentPage = e.DestinationPage;
        }

        private void ReloadButtonStates(object sender, EventArgs e)
        {
            BindingHelper.Notify(PropertyChanged, this, nameof(IsHelpLinkVisible));
            BindingHelper.Notify(PropertyChanged, this, nameof(NextButtonEnabled));
            BindingHelper.Notify(PropertyChanged, this, nameof(BackButtonEnabled));
            BindingHelper.Notify(PropertyChanged, this, nameof(CancelButtonEnabled));
            BindingHelper.Notify(PropertyChanged, this, nameof(IsFinished));
            BindingHelper.Notify(PropertyChanged, this, nameof(IsLoading));
        }

        /// <summary>Gets the logo image for control.</summary>
        /// <value>The logo image.</value>
        public Uri IconImage => new Uri(Path.Combine(Constants.ResourceImagePath, "Icon.png"), UriKind.Absolute);

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Holds the single open wizard. Start and ChangeConnection overwrite it, CloseWizard
        /// clears it, and the static helpers below read it.
        /// </summary>
        private static Wizard internalWizard;

        public Wizard()
        {
            this.Closing += Wizard_Closing;
        }

        /// <summary>
        /// While PreventClose is set, every close request is refused, including the one from the
        /// Cancel button. If no database has been configured yet, closing the wizard shuts down the
        /// whole application.
        /// </summary>
        private void Wizard_Closing(object sender, CancelEventArgs e)
        {
            if (PreventClose)
            {
                e.Cancel = true;

                return;
            }

            if (!Constants.IsDatabaseConfigured)
            {
                Application.Current.Shutdown();
            }

            CloseWizard();
        }

        /// <summary>
        /// Starts the Wizard.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public static void Start(Window owner)
        {
            // A database that is already configured makes Start do nothing; ChangeConnection is
            // the entry point for editing an existing connection.
            if (Constants.IsDatabaseConfigured) return;

            // Provera da li je firebird service instaliran i da li je pokrenutnaje obavezno
            if (Constants.IsFirebirdSupported && 
                Constants.isFbServiceInstalled &&
                !ServiceManager.IsRunning(Constants.FirebirdService))
            {
                // The dialog is marshalled to the UI thread, so this check also works when Start
                // is called from another thread. The wizard is not opened while the required
                // service is installed but stopped.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    DialogBox.Show(owner,
                        Properties.Resources.DatabaseServiceFaild,
                        Properties.Resources.ServiceFailed , DialogBox.DialogLevels.Info);
                });

                return;
            }

            // The page receives a Clone() of the shared connection rather than the shared instance
            // itself, and a missing connection is passed on as null.
            FennonoDatabaseConnection dbConnCopy = Constants.FennonoDatabaseConnection;
            if (dbConnCopy != null)
                dbConnCopy = (FennonoDatabaseConnection)dbConnCopy.Clone();

            log.Debug("Starting Wizard...");
            UseExistingDb = false;
            internalWizard = new Wizard();
            internalWizard.Owner = owner;
            // There is no earlier page before the database-type page, so its Back button is
            // disabled.
            DbTypePage.BackAllowed = false;
            internalWizard.CurrentPage = new DbTypePage(dbConnCopy);
            // Without the service the type choice is skipped: the DbTypePage's Next handler runs
            // immediately, and because the CurrentPage setter has already subscribed NavigatePage,
            // any page it requests becomes current. Back is disabled on CredentialsPage, so the
            // user cannot return to the skipped step.
            if (!Constants.isFbServiceInstalled)
            {
                
                UseExistingDb = true;
                CredentialsPage.BackAllowed = false;
                internalWizard.CurrentPage.OnNextClick();
            }
            // InitializeComponent runs only after the starting page is settled. ShowDialog then
            // blocks the caller until the wizard closes.
            internalWizard.InitializeComponent();
            internalWizard.ShowDialog();
        }

        /// <summary>
        /// Changes the connection.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="fennonoDatabaseConnection"></param>
        public static void ChangeConnection(Window owner, FennonoDatabaseConnection fennonoDatabaseConnection)
        {
            // Unlike Start, this method does no configured-state or service check, and it hands
            // the caller's connection object to the page without cloning it.
            UseExistingDb = true;
            internalWizard = new Wizard();
            internalWizard.Owner = owner;
            DbTypePage.BackAllowed = false;
            internalWizard.CurrentPage = new DbTypePage(fennonoDatabaseConnection);
            if (!Constants.isFbServiceInstalled)
            {
                CredentialsPage.BackAllowed = false;
                internalWizard.CurrentPage.OnNextClick();
            }
            internalWizard.InitializeComponent();
            internalWizard.ShowDialog();
        }

        /// <summary>
        /// The current page gets its cancel step before it is detached. Setting CurrentPage to null
        /// also unsubscribes its events.
        /// </summary>
        private static void CloseWizard()
        {
            internalWizard.CurrentPage.OnCancelClick();
            internalWizard.CurrentPage = null;
            internalWizard = null;
        }

        /// <summary>
        /// Gets the wizard window.
        /// </summary>
        /// <returns></returns>
        public static Window GetWizardWindow()
        {
            // Returns null when no wizard is open.
            return internalWizard;
        }

        /// <summary>
        /// Calls the connection changed event
        /// </summary>
        /// <param name="e"></param>
        public static void CallConnectionChanged(FennonoDatabaseConnection e)
        {
            // The wizard instance is the sender, which is null when no wizard is open.
            ConnectionChanged?.Invoke(internalWizard, e);
        }


        /// <summary>Gets or sets a value indicating whether [use existing database].</summary>
        /// <value><c>true</c> if [use existing database]; otherwise, <c>false</c>.</value>
        public static bool UseExistingDb { get; set; }

        private void WizardNavBar_NextButtonClick(object sender, EventArgs e)
        {
                this.CurrentPage.OnNextClick();
        }

        private void WizardNavBar_BackButtonClick(object sender, EventArgs e)
        {
            this.CurrentPage.OnBackClick();
        }

        private void WizardNavBar_CancelButtonClick(object sender, EventArgs e)
        {
            // Goes through Close, so the Closing handler's PreventClose and application-shutdown
            // rules also apply to Cancel.
            internalWizard?.Close();
        }

        private void WizardWindow_LocationChanged(object sender, EventArgs e)
        {
            // Moving the wizard drags the owner along so that both stay centred on each other. For
            // example, with an owner 800 wide and a wizard 400 wide, the owner's Left becomes the
            // wizard's Left minus 200. Moves before the window has loaded are ignored.
            if (!IsLoaded) return;
            this.Owner.Left = Left - (this.Owner.ActualWidth - ActualWidth) / 2;
            this.Owner.Top = Top - (this.Owner.ActualHeight - ActualHeight) / 2;
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
