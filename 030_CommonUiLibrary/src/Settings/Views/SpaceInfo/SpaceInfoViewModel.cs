/*
 * Shows how much space one folder uses and lets the user move that folder or open it. The folder
 * is measured when the paired view loads, and again for each LocationChangedMessage received while
 * the screen is active. LoadInfo does the measuring on a worker thread and publishes the result
 * through FolderSpaceInfo, keeping IsLoading true in the meantime. Subclasses choose the folder
 * through IsDataFolder and the caption through HeaderTitle. ChangeLocation passes the current info
 * and the exclusion list to a new change-location dialog.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Caliburn.Micro;
using CommonUiLibrary.Messages;
using CommonUiLibrary.Settings.Views.ChangeLocation;
using CommonUiLibrary.Tools;
using log4net;
using FennoNo.BaseControllers.FileSystem;
using FennoNo.EasyConfigLogic;

namespace CommonUiLibrary.Settings.Views.SpaceInfo;

[View(typeof(SpaceInfoView))]
public abstract class SpaceInfoViewModel : Screen, IHandle<LocationChangedMessage>
{
    private readonly Func<ChangeLocationViewModel> _changeLocationViewModelFactory;
    private readonly IWindowManager _windowManager;
    private readonly IDialogService _dialogService;
    private readonly IEventAggregator _eventAggregator;
    private readonly ILog _log;
    private bool _isLoading;
    private FolderSpaceInfo _folderSpaceInfo;
    /// <summary>
    /// Holds the subfolder names left out of the measurement, or null when nothing is excluded.
    /// Each LoadInfo run sets it, and ChangeLocation forwards it to the dialog.
    /// </summary>
    private string[]? _exceptionsFolder;
    private bool _isChangeLocationEnabled;

    protected SpaceInfoViewModel(Func<ChangeLocationViewModel> changeLocationViewModelFactory, IWindowManager windowManager, IDialogService dialogService, IEventAggregator eventAggregator)
    {
        _changeLocationViewModelFactory = changeLocationViewModelFactory;
        _windowManager = windowManager;
        _dialogService = dialogService;
        _eventAggregator = eventAggregator;
        _log = LogManager.GetLogger(typeof(SpaceInfoViewModel));
        IsChangeLocationEnabled = true;
    }

    public bool IsLoading
    {
        get => _isLoading;
        set
        {
            if (value == _isLoading)
            {
                return;
            }

            _isLoading = value;
            NotifyOfPropertyChange(() => IsLoading);
        }
    }

    public FolderSpaceInfo FolderSpaceInfo
    {
        get => _folderSpaceInfo;
        set
        {
            if (Equals(value, _folderSpaceInfo))
            {
                return;
            }

            _folderSpaceInfo = value;
            NotifyOfPropertyChange(() => FolderSpaceInfo);
        }
    }

    public bool IsChangeLocationEnabled
    {
        get => _isChangeLocationEnabled;
        set
        {
            if (value == _isChangeLocationEnabled)
            {
                return;
            }

            _isChangeLocationEnabled = value;
            NotifyOfPropertyChange(() => IsChangeLocationEnabled);
        }
    }

    protected abstract bool IsDataFolder { get; }
    public abstract string HeaderTitle { get; }

    protected override async Task OnActivateAsync(CancellationToken cancellationToken)
    {
        // Location-change messages reach this screen only between activation and deactivation,
        // because OnDeactivateAsync unsubscribes it.
        _eventAggregator.SubscribeOnPublishedThread(this);
    }

    protected override async Task OnDeactivateAsync(bool close, CancellationToken cancellationToken)
    {
        _eventAggregator.Unsubscribe(this);
    }

    protected override async void OnViewLoaded(object view)
    {
        // Skips the load when ViewModelTools.ArePaired reports that the loaded view does not
        // belong to this view model.
        if (!ViewModelTools.ArePaired(this, view))
        {
            return;
        }
      
        // LoadInfo catches every exception itself, so nothing escapes this async void override.
        await LoadInfo();
    }

    public async Task HandleAsync(LocationChangedMessage message, CancellationToken token)
    {
        await LoadInfo(token);
    }

    public async void ChangeLocation()
    {
        try
        {
            var viewModel = _changeLocationViewModelFactory();
            // The dialog receives the info currently shown, the folder kind and the exclusions
            // from the most recent LoadInfo run.
            await viewModel.Initialize(FolderSpaceInfo, IsDataFolder, _exceptionsFolder);
            // If initialization or the dialog throws OperationCanceledException, the catch below
            // swallows it and the action simply ends.
            await _windowManager.ShowDialogAsync(viewModel);
        }
        catch (OperationCanceledException)
        {
            //intentionally nothing
        }
    }

    public void OpenFolder()
    {
        try
        {
            // A failure to open the folder is only logged; the user sees no message.
            _dialogService.OpenFolder(FolderSpaceInfo.FolderPath, HeaderTitle);
        }
        catch (Exception e)
        {
            _log.Error("Open folder error!", e);
        }
    }

    private async Task LoadInfo(CancellationToken cancel = default(CancellationToken))
    {
        IsLoading = true;

        try
        {
            var folderPath = IsDataFolder ? Constants.FennoNoDataFolder : Constants.FennoNoJobsFolder;
            // For example, measuring the data folder on a non-master install gives the exclusions
            // { "Jobs" }. On a master install, or for the jobs folder, the exclusions are null.
            _exceptionsFolder = Constants.IsMaster == false && IsDataFolder ? new [] { "Jobs" } : null;
            // Measuring runs on the thread pool so the UI stays responsive. If it fails,
            // FolderSpaceInfo keeps its previous value and the error is only logged.
            FolderSpaceInfo = await Task.Run(() => new FolderSpaceInfo(folderPath, cancel, _exceptionsFolder), cancel);
        }
        catch (Exception e)
        {
            _log.Error("An error occurred while getting folder space info!", e);
        }
        finally
        {
            // IsLoading is cleared in finally, so the loading state ends even after a failure.
            IsLoading = false;
        }
    }
}
