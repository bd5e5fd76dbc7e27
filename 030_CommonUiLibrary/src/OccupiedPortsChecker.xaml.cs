/*
 * Lists ports that other programs hold although stopped services need them, and restores the
 * grid's saved sort. A check runs on first load, on a later load once services are watched, and,
 * while loaded, when the database connection comes up and when a watched service stops or starts
 * pending. Each check fetches services and their ports from the API, tests the ports of stopped
 * services and swaps Ports on the UI thread. An async lock
 * serializes checks, and flags from ServicesChangedMessage together with database state can skip
 * them. Sort state lives in a dictionary dependency property.
 */
using Caliburn.Micro;
using CommonUiLibrary.Extensions;
using CommonUiLibrary.Messages;
using CommonUiLibrary.Properties;
using CommonUiLibrary.Services;
using log4net;
using static FennoNo.BaseControllers.Network.PortChecker;
using FennoNo.BaseControllers.Services;
using FennoNo.CSharp.Library.WPFUI;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Database;
using FennoNo.EasyConfigLogic.EasyConfigAPI;
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects;
using Port = FennoNo.BaseControllers.Network.PortChecker.Port;
using ApiPort = FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects.Port;
using Sellerex;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;

namespace CommonUiLibrary;

/// <summary>
/// Interaction logic for OccupiedPortsChecker.xaml
/// </summary>
public partial class OccupiedPortsChecker : INotifyPropertyChanged, IHandle<ServicesChangedMessage>
{
    private static readonly ILog log = LogManager.GetLogger(typeof(OccupiedPortsChecker));
    private List<ServicePorts>? _watchedServices;
    private bool _areServicesStopping;

    public bool ShowControl => Ports.Count > 0;

    public event PropertyChangedEventHandler? PropertyChanged;
    public ObservableCollection<Port> Ports { get; private set; } = new();

    public event EventHandler<RoutedEventArgs>? OnClickBackCall;
    /// <summary>
    /// The sort properties expect this dictionary to hold the keys OccupiedPortsSortColumn (a
    /// string) and OccupiedPortsSortDirection (an int).
    /// </summary>
    public static readonly DependencyProperty OccupiedPortsSortProperty = DependencyProperty.Register("OccupiedPortsGridSort", typeof(Dictionary<string, object>), typeof(OccupiedPortsChecker),
        new PropertyMetadata(new Dictionary<string, object>(), OccupiedPortsGridChanged));

    public Dictionary<string, object> OccupiedPortsGridSort
    {
        get => (Dictionary<string, object>)GetValue(OccupiedPortsSortProperty);
        set
        {
            SetValue(OccupiedPortsSortProperty, value);
            FireChangedColumns();
        }
    }

    private void FireChangedColumns()
    {
        PropertyChanged.Notify(this, nameof(OccupiedPortsSortColumn));
        PropertyChanged.Notify(this, nameof(OccupiedPortsSortDirection));
    }

    private bool IsSortColumnHeader(GridViewColumnHeader header)
    {
        return header.Column?.Header.ToString() == OccupiedPortsSortColumn;
    }

    /// <summary>
    /// Runs when the value changes through binding or styling, which call SetValue directly and
    /// bypass the CLR setter.
    /// </summary>
    private static void OccupiedPortsGridChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((OccupiedPortsChecker)d).FireChangedColumns();
    }

    private readonly AsyncLock _lock = new();
    public string OccupiedPortsSortColumn
    {
        get => (string)OccupiedPortsGridSort["OccupiedPortsSortColumn"];
        set
        {
            // Writes into the existing dictionary, so the dependency property value stays the same
            // reference; only PropertyChanged for OccupiedPortsGridSort tells bindings to read it
            // again.
            OccupiedPortsGridSort["OccupiedPortsSortColumn"] = value;
            PropertyChanged.Notify(this, nameof(OccupiedPortsGridSort));
        }
    }

    public int OccupiedPortsSortDirection
    {
        get => (int)OccupiedPortsGridSort["OccupiedPortsSortDirection"];
        set
        {
            OccupiedPortsGridSort["OccupiedPortsSortDirection"] = value;
            PropertyChanged.Notify(this, nameof(OccupiedPortsGridSort));
        }
    }

    public OccupiedPortsChecker()
    {
        SetCurrentValue(OccupiedPortsSortProperty, new Dictionary<string, object>());
        InitializeComponent();
        Loaded += OccupiedPortsChecker_Loaded;
        Loaded += OccupiedPortsChecker_Attach;
        Unloaded += OccupiedPortsChecker_Unloaded;

        IoC.Get<IEventAggregator>().SubscribeOnPublishedThread(this);
    }

    private async void OccupiedPortsChecker_Attach(object sender, RoutedEventArgs e)
    {
        FennoNoDbDriverFactory.OnConnectionEstablishedChange -= OnConnectionEstablishedChange_Event;
        FennoNoDbDriverFactory.OnConnectionEstablishedChange += OnConnectionEstablishedChange_Event;
        GridViewSort.OnClickBackCall -= onColumnClick;
        GridViewSort.OnClickBackCall += onColumnClick;
        if (_watchedServices != null)
        {
            // Reloaded: the watchers are attached again and the changes missed while unloaded are checked.
            foreach (var service in _watchedServices)
            {
                ServiceManager.GetServiceWatcher(service.ServiceName).OnStatusChanged -= ServiceManager_ServiceStatusChanged;
                ServiceManager.GetServiceWatcher(service.ServiceName).OnStatusChanged += ServiceManager_ServiceStatusChanged;
            }
            await CheckAsync();
        }
    }

    private void OccupiedPortsChecker_Unloaded(object sender, RoutedEventArgs e)
    {
        FennoNoDbDriverFactory.OnConnectionEstablishedChange -= OnConnectionEstablishedChange_Event;
        GridViewSort.OnClickBackCall -= onColumnClick;
        foreach (var service in _watchedServices ?? new List<ServicePorts>())
        {
            ServiceManager.GetServiceWatcher(service.ServiceName).OnStatusChanged -= ServiceManager_ServiceStatusChanged;
        }
    }

    private async void OnConnectionEstablishedChange_Event(object? sender, bool e)
    {
        if (e)
        {
            await CheckAsync();
        }
    }

    private async void OccupiedPortsChecker_Loaded(object sender, RoutedEventArgs e)
    {
        // Returns before unsubscribing, so a disabled control tries again on its next Loaded.
        if (!IsEnabled)
        {
            return;
        }

        await CheckAsync();

        var view = (CollectionView)CollectionViewSource.GetDefaultView(listView.ItemsSource);
        var headerList = GetVisualChildren<GridViewColumnHeader>(listView).ToList();
        if (view != null)
        {
            view.SortDescriptions.Clear();
            // The header whose display text equals the saved column name is the one restored; if
            // none matches, the view is left unsorted.
            var columnHeader = headerList.Find(IsSortColumnHeader);
            if (columnHeader != null)
            {
                // A stored direction of 0 sorts descending and any other value sorts ascending, so
                // 1 gives ascending.
                view.SortDescriptions.Add(new SortDescription(GridViewSort.GetPropertyName(columnHeader.Column), OccupiedPortsSortDirection == 0 ? ListSortDirection.Descending : ListSortDirection.Ascending));
                // Raises a click on the list view with the header as its source, so click handlers
                // listening there run as if the user had clicked that header.
                listView.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent, columnHeader));
            }
        }

        // Unsubscribing after the first full run keeps later reloads from resetting the user's
        // sorting.
        Loaded -= OccupiedPortsChecker_Loaded;
    }

    /// <summary>
    /// Subscribes only once per control, to the services from the first successful fetch; services
    /// that appear in later fetches are not watched.
    /// </summary>
    private void Init(List<ServicePorts> services)
    {
        if (_watchedServices != null)
        {
            return;
        }

        _watchedServices = services;
        foreach (var service in services)
        {
            ServiceManager.GetServiceWatcher(service.ServiceName).OnStatusChanged += ServiceManager_ServiceStatusChanged;
        }
    }

    private async void ServiceManager_ServiceStatusChanged(object sender, StatusEventArgs e)
    {
        log.Info($"service status changed {e.Status}");
        // Only Stopped and StartPending trigger a recheck; other statuses are just logged.
        if (new[] { ServiceState.Stopped, ServiceState.StartPending }.Contains((ServiceState)e.Status))
        {
            await CheckAsync();
        }
    }

    private bool _areServicesStarted = true;

    /// <summary>
    /// Returns without changing Ports when the database is not configured, when checking is
    /// disabled, or when the API call fails.
    /// </summary>
    private async Task CheckAsync()
    {
        if (!Constants.IsDatabaseConfigured)
        {
            return;
        }

        if (IsCheckingPortsDisabled)
        {
            return;
        }

        // ConfigureAwait(false) lets the code below run off the UI thread, which is why Ports is
        // replaced through the dispatcher.
        using (await _lock.LockAsync().ConfigureAwait(false))
        {
            List<ServicePorts>? services = null;
            try
            {
                if (IsCheckingPortsDisabled) //one more check after lock obtained before we call convertor in system (Java implemented)
                {
                    return;
                }

                log.Info("Checking service ports with FennoNo API");
                services = await FennoNoNewApi.GetServicesPortsAsync();
            }
            catch (Exception ex)
            {
                log.Warn("Error occurred calling FennoNo API", ex);
                return;
            }

            Init(services);
            var tempList = new ObservableCollection<Port>();
            var inactiveServices = services.Where(x => ServiceManager.IsStopped(x.ServiceName));
            foreach (var service in inactiveServices)
            {
                // Each stopped service's API ports are converted and checked separately and the
                // results appended, so a port shared by two stopped services can appear twice.
                var occupiedPortsForService = await GetOccupiedPorts(service.ports.Select(ApiPort.Convert).ToArray());
                occupiedPortsForService.ForEach(x => tempList.Add(x));
            }

            // Invoke blocks while the lock is still held, so the next check cannot start before
            // the UI thread has swapped in the new list.
            Dispatcher.Invoke(() =>
            {
                Ports = tempList;
                PropertyChanged.Notify(this, nameof(Ports));
                PropertyChanged.Notify(this, nameof(ShowControl));
            });
        }
    }

    /// <summary>
    /// Worked case: on a non-master, checking is disabled if services are stopping or not started.
    /// Otherwise it is disabled when the database service is not running and no external-settings
    /// update is running. With that service down and an update running, checking stays enabled.
    /// </summary>
    private bool IsCheckingPortsDisabled
    {
        get
        {
            var inconsistentSettings = (_areServicesStopping || _areServicesStarted == false);
            var isAccessibleInDatabase = ServiceManager.IsNotRunning(Constants.FirebirdService);
            var isUpdateRunning = FennoNoNewApi.UpdateExternalSettingsRunning;
            if (Constants.IsMaster)
            {
                return false; //we want to see ports always (in spite of that situation below could happen)
            }

            return inconsistentSettings || (isAccessibleInDatabase && isUpdateRunning == false);
        }
    }


    #region Visual funcs

    /// <summary>
    /// Walks the visual tree depth first and lazily, yielding each matching child before any of its
    /// descendants.
    /// </summary>
    public static IEnumerable<T> GetVisualChildren<T>(DependencyObject parent) where T : DependencyObject
    {
        for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); ++i)
        {
            DependencyObject child = VisualTreeHelper.GetChild(parent, i);

            if (child is T visual)
            {
                yield return visual;
            }

            foreach (var inner in GetVisualChildren<T>(child))
            {
                yield return inner;
            }
        }
    }

    #endregion

    private void onColumnClick(object? sender, RoutedEventArgs e)
    {
        OnClickBackCall?.Invoke(sender, e);
    }

    private void ListView_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        (sender as ListView)?.UpdateColumnsWidth();
    }

    private void ListView_Loaded(object sender, RoutedEventArgs e)
    {
        (sender as ListView)?.UpdateColumnsWidth();
    }

    /// <summary>
    /// Only stores the flags that IsCheckingPortsDisabled reads; it does not start a check itself.
    /// </summary>
    public async Task HandleAsync(ServicesChangedMessage message, CancellationToken ct)
    {
        _areServicesStopping = message.AreServicesStopping;
        _areServicesStarted = message.AreServicesStarted;
    }
}
