/*
 * Changes the password of the database administrator (SYSDBA) on the Home page: shown while the
 * installation still uses Firebird's default password, and the change goes through the database
 * driver (which also stores the new password in the installation's settings).
 */
using System.Threading.Tasks;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Database;

namespace CommonUiLibrary.Settings
{
    public partial class AdminDatabasePassword : PasswordControl
    {
        private const string DefaultFirebirdPassword = "masterkey";

        public AdminDatabasePassword() : base(true)
        {
            InitializeComponent();
        }

        public override int MaxLength => 32;

        protected override string PasswordField
        {
            get => PassField.Password;
            set => PassField.Password = value;
        }

        protected override string ConfirmPasswordField
        {
            get => ConfirmPassField.Password;
            set => ConfirmPassField.Password = value;
        }

        protected override Task CheckPasswordStateAsync()
        {
            IsPasswordDefault = Constants.IsDatabaseConfigured && Constants.IsFirebirdSupported
                                && Constants.FennonoDatabaseConnection.Password == DefaultFirebirdPassword;
            InvokePasswordStateChanged();
            return Task.CompletedTask;
        }

        protected override async Task ConfirmButtonActionAsync()
        {
            var password = await Dispatcher.InvokeAsync(() => PasswordField);
            await FennoNoDbDriverFactory.Get(Constants.FennonoDatabaseConnection).ChangeAdminPasswordAsync(password);
            await CheckPasswordStateAsync();
        }
    }
}
