/*
 * Collects how to authenticate to the database server and hands the completed connection on to the
 * next step. The constructor fills the form from the connection it is given. Switching between
 * Windows and SQL authentication goes through the IntegratedSecurity setter, which swaps the shown
 * user name and password and keeps the SQL ones so they return when the user switches back. Key
 * presses re-check whether Next is allowed. Next writes the choices into the connection and
 * requests a SelectServiceAccountPage, while Back returns to the database-type page.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Principal;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUiLibrary.Extensions;
using Microsoft.Win32;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.WPFUI;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using FennoNo.EasyConfigLogic;
using DialogBox = FennoNo.CSharp.Library.WPFUI.Alerts.DialogBox;

namespace CommonUiLibrary.Database.WizardPages
{
    /// <summary>
    /// Interaction logic for CredentialsPage.xaml
    /// </summary>
    public partial class CredentialsPage : Page, INotifyPropertyChanged, IWizardPage
    {
        private bool _isNextButtonEnable;
        private FennonoDatabaseConnection _dbConn;
        private bool _isLoading;
        private IntegratedSecurityOption _integratedSecurity;
        private string _userName;
        private bool _encryptConnection;

        /// <summary>
        /// These fields hold the SQL-account user name and password while Windows authentication is
        /// selected, so UpdateAccount can restore them afterwards.
        /// </summary>
        private string _sqlAccountUserName;
        private SecureString _sqlAccountPassword = new SecureString();

        public int PageNumber => 1;
        public event EventHandler ButtonStatesChanged;
        public event EventHandler<WizardPageNavigationRequestedEventArgs> PageNavigationRequested;
        public event PropertyChangedEventHandler PropertyChanged;
        public IWizardPage PreviousPage { get; set; }

        public bool IsBackButtonEnabled
        {
            get { return BackAllowed; }
        }
        /// <summary>
        /// This flag is static and shared by all instances, and Wizard.Start clears it when the
        /// type step is skipped.
        /// </summary>
        public static bool BackAllowed { get; set; }


        /// <summary>
        /// Cancel is offered only when a database is already configured. During first-time setup
        /// the user cannot cancel from this page.
        /// </summary>
        public bool IsCancelButtonEnabled => Constants.IsDatabaseConfigured;
        public bool IsNextButtonEnabled => _isNextButtonEnable;
        public bool IsFinished => false;


        public FennonoDatabaseConnection dbConn
        {
            get => _dbConn;
            set
            {
                _dbConn = value;
                BindingHelper.Notify(PropertyChanged, this);
            }
        }
        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value;
                BindingHelper.Notify(PropertyChanged, this);
            }
        }

        public IntegratedSecurityOption IntegratedSecurity
        {
            get { return _integratedSecurity; }
            set
            {
                // The setter does work only on a real change. Assigning the current value does not
                // swap the account fields or re-check the Next button.
                if (!Equals(_integratedSecurity, value))
                {
                    _integratedSecurity = value;
                    BindingHelper.Notify(PropertyChanged, this);
                    BindingHelper.Notify(PropertyChanged, this, nameof(WindowsIntegratedSecurity));
                    UpdateAccount();
                    UpdateCanGoNextPage();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether to use ntegrated security to connect to database
        /// </summary>
        /// <value>
        ///   <c>true</c> if use integrated security; otherwise, <c>false</c>.
        /// </value>
        public bool WindowsIntegratedSecurity => IntegratedSecurity == IntegratedSecurityOption.IntegratedSecurity;

        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        /// <value>
        /// The user name.
        /// </value>
        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                if (!Equals(_userName, value))
                {
                    _userName = value;
                    BindingHelper.Notify(PropertyChanged, this);
                }
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether [encrypt connection].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [encrypt connection]; otherwise, <c>false</c>.
        /// </value>
        public bool EncryptConnection
        {
            get
            {
                return _encryptConnection;
            }
            set
            {
                if (!Equals(_encryptConnection, value))
                {
                    _encryptConnection = value;
                    BindingHelper.Notify(PropertyChanged, this);
                }
            }
        }

        public CredentialsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The connection must not be null, because its fields are read at once. The password is
        /// copied character by character into a SecureString so that UpdateAccount can later put it
        /// back into the password box. Setting IntegratedSecurity here runs UpdateAccount only when
        /// the stored option differs from the field's default value.
        /// </summary>
        public CredentialsPage(FennonoDatabaseConnection fennonoDbConn)
        {
            InitializeComponent();

            dbConn = fennonoDbConn;
            _sqlAccountUserName = dbConn.Username;
            if (dbConn.Password != null)
            {
                _sqlAccountPassword = new SecureString();
                string pass = dbConn.Password;
                foreach (char c in pass.ToCharArray())
                {
                    _sqlAccountPassword.AppendChar(c);
                }
            }

            IntegratedSecurity = dbConn.IntegratedSecurity.FromBool();
            EncryptConnection = dbConn.EncryptedConnection;
            UpdateCanGoNextPage();
        }

        public void OnBackClick()
        {
            // Undo some changes that conflicts with restart
            // Vráceno to staré místo předešlé stránky protože mi to dosti rozbíjelo props vazby
            // a některé aktualizovalo jiné ne.
            IWizardPage destinationPage;
            // A DbTypePage that led here is reused after its UndoConnection call. Otherwise a new
            // DbTypePage is built from this page's connection.
            if (PreviousPage is DbTypePage dtp)
            {
                dtp.UndoConnection();
                destinationPage = dtp;
            }
            else
            {
                destinationPage = new DbTypePage(dbConn);
            }
            // The password currently typed is written back into the connection, so it is not lost
            // when the user goes back.
            dbConn.Password = ServerPasswordBox.Password;
            PageNavigationRequested?.Invoke(this, new WizardPageNavigationRequestedEventArgs
            {
                DestinationPage = destinationPage
            });
        }



        public void OnCancelClick()
        {

        }

        /// <summary>
        /// When the selected option gives no integrated-security value, an info dialog asks the
        /// user to choose an authentication method and nothing else happens. Because the method is
        /// async void, callers cannot await it or catch its exceptions.
        /// </summary>
        public async void OnNextClick()
        {
            if (!IntegratedSecurity.TryGetIntegratedSecurity(out bool useIntegratedSecurity))
            {
                await this.Dispatcher.InvokeAsync(() =>
                {
                    DialogBox.Show(Window.GetWindow(this),
                        Properties.Resources.DatabaseSQLAuthenticationOptionRequired,
                        Properties.Resources.DatabaseConnectionInfo, DialogBox.DialogLevels.Info);
                });
                return;
            }
            dbConn.IntegratedSecurity = useIntegratedSecurity;
            dbConn.EncryptedConnection = EncryptConnection;
            dbConn.Username = UserName;
            // With Windows authentication no password is stored, even if one is still in the
            // password box.
            dbConn.Password = dbConn.IntegratedSecurity ? string.Empty : ServerPasswordBox.Password;

            MssqlContext newDbContext = new MssqlContext()
            {
                DbConnection = dbConn,
                UserNameUsedForDbConfiguration = UserName
            };
            // The user name is registered under this page's name as a user that needs database
            // access.
            newDbContext.AddUniqueUserRequiringAccessToDb(nameof(CredentialsPage), UserName);

            PageNavigationRequested?.Invoke(this, new WizardPageNavigationRequestedEventArgs
            {
                DestinationPage = new SelectServiceAccountPage(newDbContext) { PreviousPage = this }
            });
        }

        private void UpdateAccount()
        {
            switch (IntegratedSecurity)
            {
                // Before the view switches to the Windows account, the typed SQL user name and a
                // copy of the password are saved. The backing field is written directly so that
                // the setter's change check is bypassed.
                case IntegratedSecurityOption.IntegratedSecurity:
                    _sqlAccountUserName = _userName;
                    _sqlAccountPassword = ServerPasswordBox.SecurePassword.Copy();

                    var userNameAsRoot =
                        WindowsIdentity.GetCurrent().Name;
                    dbConn.Username = userNameAsRoot;
                    dbConn.Password = string.Empty;
                    _userName = userNameAsRoot;
                    BindingHelper.Notify(PropertyChanged, this, nameof(UserName));

                    break;
                // The saved SQL user name and password are put back into the form and into the
                // connection.
                case IntegratedSecurityOption.SqlAccount:
                    _userName = _sqlAccountUserName;
                    ServerPasswordBox.Password = _sqlAccountPassword.Password();
                    dbConn.Username = _userName;
                    dbConn.Password = ServerPasswordBox.Password;

                    BindingHelper.Notify(PropertyChanged, this, nameof(UserName));
                    break;
                case IntegratedSecurityOption.None:
                    break;
                default:
                    // Any option other than the three handled ones throws.
                    throw new InvalidEnumArgumentException(IntegratedSecurity.ToString());
            }
        }

        private void InputBox_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateCanGoNextPage();
        }

        /// <summary>
        /// ButtonStatesChanged is raised only when the result flips, not on every key press. For
        /// example, with a server address typed and SQL authentication chosen, Next becomes enabled
        /// on the key press that makes both the user name and the password non-empty.
        /// </summary>
        private void UpdateCanGoNextPage()
        {
            bool isIntegratedSecurity = IntegratedSecurity.TryGetIntegratedSecurity(out bool useIntegratedSecurity) && useIntegratedSecurity;

            bool fieldFilled = isIntegratedSecurity ||
                (!string.IsNullOrEmpty(ServerUsernameBox.Text) && ServerPasswordBox.SecurePassword.Length > 0);

            if (!string.IsNullOrEmpty(ServerAddressBox.Text) && fieldFilled)
            {

                if (!_isNextButtonEnable)
                {
                    _isNextButtonEnable = true;
                    ButtonStatesChanged?.Invoke(null, EventArgs.Empty);
                }
            }
            else if (_isNextButtonEnable)
            {
                _isNextButtonEnable = false;
                ButtonStatesChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        private void ServerPortBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Typed characters are kept only if the port text would still be a whole number from 0
            // to 65535.
            e.Handled = !CheckIfNumberWithin(sender as TextBox, e.Text, 0, 65535);
        }

        /// <summary>
        /// The typed text is inserted at the caret to preview the resulting value. For example,
        /// "80" with "8" typed at the end becomes 808 and is accepted, while "65535" followed by
        /// "6" becomes 655356 and is rejected. Letters, a lone sign and numbers too large for int
        /// all fail to parse and are rejected.
        /// </summary>
        private static bool CheckIfNumberWithin(TextBox sender, string text, int min, int max)
        {
            if (!int.TryParse(sender.Text.Remove(sender.SelectionStart, sender.SelectionLength).Insert(sender.SelectionStart, text.ToString()), out var number))
            {
                return false;
            }
            if (number <= max && number >= min)
            {
                return true;
            }
            return false;
        }
    }
}
