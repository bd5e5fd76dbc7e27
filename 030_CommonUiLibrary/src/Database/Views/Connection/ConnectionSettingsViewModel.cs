/*
 * Shows the current database connection and lets the user change it through Wizard. The value is
 * taken from Constants when its own view loads. While the screen is active, a static Wizard event
 * pushes each new connection into the bindable property.
 */
using System.Threading.Tasks;
using System.Windows;
using Caliburn.Micro;
using CommonUiLibrary.Tools;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.EasyConfigLogic;
namespace CommonUiLibrary.Database.Views.Connection
{
    [View(typeof(ConnectionSettingsView))]
    public class ConnectionSettingsViewModel : Screen
    {
        private FennonoDatabaseConnection _fennonoDatabaseConnection;
        private bool _isChangeEnabled;

        public ConnectionSettingsViewModel()
        {
            IsChangeEnabled = true;
        }

        public FennonoDatabaseConnection FennonoDatabaseConnection
        {
            get => _fennonoDatabaseConnection;
            set
            {
                // Equal values return early, so no redundant change notification is raised.
                if (Equals(value, _fennonoDatabaseConnection)) return;
                _fennonoDatabaseConnection = value;
                NotifyOfPropertyChange(() => FennonoDatabaseConnection);
            }
        }

        public bool IsChangeEnabled
        {
            get => _isChangeEnabled;
            set
            {
                if (value == _isChangeEnabled) return;
                _isChangeEnabled = value;
                NotifyOfPropertyChange(() => IsChangeEnabled);
            }
        }

        protected override async Task OnActivateAsync(System.Threading.CancellationToken cancellationToken)
        {
            // Subscribing only while active and unsubscribing on deactivation keeps the static
            // event from holding this screen and updating it while it is hidden.
            Wizard.ConnectionChanged += WizardOnConnectionChanged;
        }

        protected override async Task OnDeactivateAsync(bool close, System.Threading.CancellationToken cancellationToken)
        {
            Wizard.ConnectionChanged -= WizardOnConnectionChanged;
        }

        protected override void OnViewLoaded(object view)
        {
            // Ignores views that ViewModelTools.ArePaired does not match with this model.
            if (!ViewModelTools.ArePaired(this, view)) return;
            FennonoDatabaseConnection = Constants.FennonoDatabaseConnection;
        }

        public void Change()
        {
            // Returns nothing. This screen's property changes only when Wizard raises
            // ConnectionChanged or when the view loads again.
            Wizard.ChangeConnection(Application.Current.MainWindow, Constants.FennonoDatabaseConnection);
        }

        private void WizardOnConnectionChanged(object sender, FennonoDatabaseConnection fennonoDatabaseConnection)
        {
            FennonoDatabaseConnection = fennonoDatabaseConnection;
        }
    }
}
