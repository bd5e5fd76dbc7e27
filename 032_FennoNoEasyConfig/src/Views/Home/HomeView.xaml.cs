/*
 * Backs the home page. A converter decides whether an all-clear element shows, and a view model
 * hosts the service account, stopped services and support-data screens as always-active children.
 * While active, the view model turns two static events into property changes for
 * IsDatabaseConfigured and IsConnectedToDatabase. It loads the occupied-ports grid sort from user
 * settings on activation and writes it back on deactivation, so GridSort must be built before
 * StoreSettings runs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using CommonUiLibrary;
using CommonUiLibrary.Services;
using CommonUiLibrary.Settings;
using CommonUiLibrary.Settings.Views.DataForSupport;
using CommonUiLibrary.Settings.Views.ServiceAccountManager;
using Microsoft.Extensions.DependencyInjection;
using FennoNo.EasyConfig.Properties;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using CommonUiLibrary.Database;
using System.Linq;
using FennoNo.EasyConfig;
using FennoNo.EasyConfigLogic;
using Caliburn.Micro;

namespace FennoNo.EasyConfig.Views.Home
{
    /// <summary>
    /// Interaction logic for HomeView.xaml
    /// </summary>
    public partial class HomeView : Page
    {
        public HomeView()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// The target shows only when the first bound value is not false and no bound Control still has
    /// something to show. For example, values [true, a loaded and checked but hidden
    /// PasswordControl, a loaded OccupiedPortsChecker with ShowControl false] give Visible, while
    /// the same list with the password state not yet checked gives Collapsed.
    /// </summary>
    public class EverythingIsOkVisibilityConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values[0].Equals(false) || values.OfType<Control>().Any(c =>
            {
                if (c is PasswordControl pc)
                {
                    // An unloaded control, or a password whose state has not been checked yet,
                    // counts as pending, which keeps the result Collapsed until every check has
                    // settled.
                    return !pc.IsLoaded || !pc.IsStateChecked || (pc.IsVisible && pc.IsDisplayed);
                }
                if (c is OccupiedPortsChecker opc)
                {
                    return !opc.IsLoaded || (opc.IsVisible && opc.ShowControl);
                }

                return c.IsVisible;
            })
            )
            {
                return Visibility.Collapsed;
            }

            return Visibility.Visible;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    [View(typeof(HomeView))]
    public class HomeViewModel : Conductor<Screen>.Collection.AllActive
    {
        private Dictionary<string, object> _gridSort;

        public HomeViewModel(
            ServiceAccountManagerViewModel serviceAccountManagerViewModel,
            StoppedServicesManagerViewModel stoppedServicesManagerViewModel,
            DataForSupportViewModel dataForSupportViewModel
            )
        {
            ServiceAccountManagerViewModel = serviceAccountManagerViewModel;
            StoppedServicesManagerViewModel = stoppedServicesManagerViewModel;
            DataForSupportViewModel = dataForSupportViewModel;

            // ConductWith ties each child's activation, deactivation and closing to this
            // conductor, so the three screens follow the home page's lifecycle.
            Items.AddRange(new Screen[]
                {
                    ServiceAccountManagerViewModel,
                    StoppedServicesManagerViewModel,
                    DataForSupportViewModel,
                });
            foreach (var model in Items)
            {
                model.ConductWith(this);
            }
        }

        public ServiceAccountManagerViewModel ServiceAccountManagerViewModel { get; }

        public StoppedServicesManagerViewModel StoppedServicesManagerViewModel { get; }

        public DataForSupportViewModel DataForSupportViewModel { get; }

        public Dictionary<string, object> GridSort
        {
            get { return _gridSort; }
            set
            {
                // Dictionary equality is by reference, so any newly built dictionary raises the
                // notification even when its entries are the same.
                if (Equals(value, _gridSort))
                {
                    return;
                }

                _gridSort = value;
                NotifyOfPropertyChange(() => GridSort);
            }
        }

        public bool IsDatabaseConfigured => Constants.IsDatabaseConfigured;
        /// <summary>
        /// Short-circuits to false while the database is not configured, whatever the driver
        /// reports.
        /// </summary>
        public bool IsConnectedToDatabase => IsDatabaseConfigured && FennoNo.EasyConfigLogic.Database.FennoNoDbDriverFactory.ConnectionEstablished;

        protected override async Task OnActivateAsync(System.Threading.CancellationToken ct)
        {
            // Both events are static, so they are attached here and removed on deactivation; a
            // handler left attached would keep this view model reachable and raising notifications
            // after it leaves.
            Constants.OnDatabaseConfigured += DatabaseConfigured;
            FennoNo.EasyConfigLogic.Database.FennoNoDbDriverFactory.OnConnectionEstablishedChange += ConnectionEstablished;
            GridSort = new Dictionary<string, object>
                {
                    {"OccupiedPortsSortColumn", Properties.Settings.Default.OccupiedPortsSortColumn},
                    {"OccupiedPortsSortDirection", Properties.Settings.Default.OccupiedPortsSortDirection}
                };
        }

        protected override async Task OnDeactivateAsync(bool close, System.Threading.CancellationToken ct)
        {
            Constants.OnDatabaseConfigured -= DatabaseConfigured;
            FennoNo.EasyConfigLogic.Database.FennoNoDbDriverFactory.OnConnectionEstablishedChange -= ConnectionEstablished;
            // Persists the grid sort every time the page deactivates, not only when it closes.
            StoreSettings();
        }

        public void StoreSettings()
        {
            // Throws if GridSort is null or lacks either key; OnActivateAsync prevents this by
            // building both entries.
            Properties.Settings.Default["OccupiedPortsSortColumn"] = GridSort["OccupiedPortsSortColumn"];
            Properties.Settings.Default["OccupiedPortsSortDirection"] = GridSort["OccupiedPortsSortDirection"];
            Properties.Settings.Default.Save();
        }

        private void DatabaseConfigured()
        {
            NotifyOfPropertyChange(nameof(IsDatabaseConfigured));
        }

        private void ConnectionEstablished(object sender, bool e)
        {
            NotifyOfPropertyChange(nameof(IsConnectedToDatabase));
        }
    }
}
