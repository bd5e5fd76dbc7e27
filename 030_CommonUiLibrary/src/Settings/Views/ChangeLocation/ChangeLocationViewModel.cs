/*
 * Dialog view model for choosing a new location for a folder, then handing the move, copy or
 * reconfiguration to the injected IHandle of ChangeLocationMessage. Initialize must be called
 * first. It sets the current folder and its exception patterns and measures the current folder as
 * the starting destination, so CanChangeLocation starts false because the paths match. Every
 * destination change, whether from the folder dialog, typed text or the reconfiguration toggle,
 * builds a new FolderSpaceInfo and reruns UpdatePropertiesAfterDestinationFolderChange, which sets
 * ErrorMessage and CanChangeLocation. ChangeLocation measures both folders again, closes the
 * dialog, awaits the handler and then publishes LocationChangedMessage.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CommonUiLibrary.Messages;
using CommonUiLibrary.Tools;
using Caliburn.Micro;
using FennoNo.BaseControllers.FileSystem;

namespace CommonUiLibrary.Settings.Views.ChangeLocation;

[View(typeof(ChangeLocationView))]
public class ChangeLocationViewModel : Screen
{
    private readonly IDialogService _dialogService;
    private readonly IEventAggregator _eventAggregator;
    /// <summary>
    /// Awaited directly from ChangeLocation rather than reached through the event aggregator.
    /// </summary>
    private readonly IHandle<ChangeLocationMessage> _changeLocationAction;
    private FolderSpaceInfo _currentFolder;
    private FolderSpaceInfo _destinationFolder;
    private bool _isDataFolder;
    private string[] _exceptionsFolder;
    private string _errorMessage;
    private bool _canChangeLocation;
    private FolderOperation _folderOperation;
    private string _destinationFolderPath;

    public ChangeLocationViewModel(IDialogService dialogService, IEventAggregator eventAggregator, IHandle<ChangeLocationMessage> changeLocationAction)
    {
        _dialogService = dialogService;
        _eventAggregator = eventAggregator;
        _changeLocationAction = changeLocationAction;
        // Initialize's validation recomputes this, to false at first, since source and destination
        // start out equal.
        CanChangeLocation = true;
    }

    public FolderSpaceInfo CurrentFolder
    {
        get => _currentFolder;
        set
        {
            if (Equals(value, _currentFolder))
            {
                return;
            }
            _currentFolder = value;
            NotifyOfPropertyChange(() => CurrentFolder);
            // EnoughFreeSpace is derived from both folders, so it is re-announced whenever either
            // one changes.
            NotifyOfPropertyChange(() => EnoughFreeSpace);
        }
    }

    public FolderSpaceInfo DestinationFolder
    {
        get => _destinationFolder;
        set
        {
            if (Equals(value, _destinationFolder))
            {
                return;
            }
            _destinationFolder = value;
            NotifyOfPropertyChange(() => DestinationFolder);
            NotifyOfPropertyChange(() => EnoughFreeSpace);
        }
    }

    public bool IsDataFolder 
    {
        get => _isDataFolder;
        set
        {
            if (value == _isDataFolder)
            {
                return;
            }
            _isDataFolder = value;
            NotifyOfPropertyChange(() => IsDataFolder);
        }
    }

    public String[] ExceptionsFolder
    {
        get => _exceptionsFolder;
        set
        {
            // For arrays, Equals compares references, so a new array with the same contents still
            // counts as a change.
            if (Equals(value, _exceptionsFolder))
            {
                return;
            }
            _exceptionsFolder = value;
            NotifyOfPropertyChange(() => ExceptionsFolder);
        }
    }

    public string ErrorMessage 
    {
        get => _errorMessage;
        set
        {
            if (value == _errorMessage)
            {
                return;
            }
            _errorMessage = value;
            NotifyOfPropertyChange(() => ErrorMessage);
        }
    }

    public bool CanChangeLocation 
    {
        get => _canChangeLocation;
        set
        {
            if (value == _canChangeLocation)
            {
                return;
            }
            _canChangeLocation = value;
            NotifyOfPropertyChange(() => CanChangeLocation);
        }
    }

    public FolderOperation FolderOperation
    {
        get => _folderOperation;
        set
        {
            if (value == _folderOperation) return;
            _folderOperation = value;
            NotifyOfPropertyChange(() => FolderOperation);
        }
    }

    public string DestinationFolderPath 
    {
        get => _destinationFolderPath;
        set
        {
            if (value == _destinationFolderPath)
            {
                return;
            }
            _destinationFolderPath = value;
            NotifyOfPropertyChange(() => DestinationFolderPath);
        }
    }

    /// <summary>
    /// Both folders must be set first. For example, 4 GB free against a 4 GB folder counts as
    /// enough.
    /// </summary>
    public bool EnoughFreeSpace => DestinationFolder.FreeBytesSpace >= CurrentFolder.FolderBytesSize;

    public async Task Initialize(FolderSpaceInfo currentFolder, bool isDataFolder, string[] exceptionsFolder, CancellationToken cancel = default)
    {
        CurrentFolder = currentFolder;
        IsDataFolder = isDataFolder;
        ExceptionsFolder = exceptionsFolder;
        // The first destination is the current folder itself; it is measured on the thread pool.
        await UpdateDestinationFolderAsync(currentFolder.FolderPath, cancel);
    }

    public void ChangeLocation()
    {
        // ChangeLocation returns at once; the work runs on the thread pool, and any failure other
        // than cancellation lands in ErrorMessage.
        Task.Run(async () =>
        {
            try
            {
                var cancel = CancellationToken.None;
                // Measures both folders again, so the size sent in the message and the space check
                // use current figures.
                CurrentFolder = new FolderSpaceInfo(CurrentFolder.FolderPath, cancel, ExceptionsFolder);
                DestinationFolder = new FolderSpaceInfo(DestinationFolder.FolderPath, cancel, ExceptionsFolder);

                //should not be necessary because the button Change location is disabled when not enough free space
                if (FolderOperation != FolderOperation.Reconfiguration && !EnoughFreeSpace)
                {
                    // Reconfiguration skips the space check, because the condition above exempts
                    // it.
                    return;
                }
                // Closes the dialog with a true result before the long-running handler starts.
                await TryCloseAsync(true);
                await _changeLocationAction.HandleAsync(new ChangeLocationMessage(
                    CurrentFolder.FolderPath,
                    CurrentFolder.FolderBytesSize,
                    DestinationFolder.FixPath().FolderPath,
                    GetFolderOperationChoice(),
                    IsDataFolder,
                    ExceptionsFolder), cancel);
                // Sent only after the handler returns. ChangeLocationAction catches its own
                // errors, so with that handler this is also sent after a failed change.
                await _eventAggregator.PublishOnUIThreadAsync(new LocationChangedMessage(), cancel);
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
            }
        });
    }

    public void Cancel()
    {
        TryCloseAsync(false);
    }

    /// <summary>
    /// async void, so it can be bound as a UI action. The dialog opens at the destination when it
    /// exists, and a null or empty result means the user cancelled.
    /// </summary>
    public async void SelectFolder()
    {
        try
        {
            var newFolder = _dialogService.SelectFolder(DestinationFolder.Exists ? DestinationFolder.FolderPath : null);
            if (String.IsNullOrEmpty(newFolder))
            {
                return;
            }
            await UpdateDestinationFolderAsync(newFolder, CancellationToken.None);
        }
        catch (OperationCanceledException) { }
    }

    /// <summary>
    /// Skips the call when the text already equals the destination. This happens right after
    /// validation writes DestinationFolderPath, which prevents a re-measure loop.
    /// </summary>
    public void DestinationFolderPathTextChanged()
    {
        if (DestinationFolderPath == DestinationFolder.FolderPath)
        {
            return;
        }
        UpdateDestinationFolder(DestinationFolderPath);
    }

    /// <summary>
    /// Validates the same path again, because Reconfiguration relaxes the subfolder, empty-folder
    /// and free-space rules.
    /// </summary>
    public void ReconfigurationChecked()
    {
        UpdateDestinationFolder(DestinationFolderPath);
    }

    /// <summary>
    /// Synchronous variant: the folder is measured on the calling thread.
    /// </summary>
    private void UpdateDestinationFolder(string folder, CancellationToken cancel = default)
    {
        DestinationFolder = new FolderSpaceInfo(folder, cancel, ExceptionsFolder);
        UpdatePropertiesAfterDestinationFolderChange();
    }

    private async Task UpdateDestinationFolderAsync(string folder, CancellationToken cancel)
    {
        var driveInfo = await Task.Run(() => new FolderSpaceInfo(folder, cancel, ExceptionsFolder));
        DestinationFolder = driveInfo;
        UpdatePropertiesAfterDestinationFolderChange();
    }

    /// <summary>
    /// Later checks overwrite ErrorMessage, so the system-directory message beats not-empty, which
    /// beats subfolder. A missing folder gets its own message.
    /// </summary>
    private void UpdatePropertiesAfterDestinationFolderChange()
    {
        DestinationFolderPath = DestinationFolder.FolderPath;
        ErrorMessage = null;
        // Starts true, so a destination that does not exist also keeps CanChangeLocation false.
        var isSamePath = true;
        if (DestinationFolder.Exists)
        {
            isSamePath = DestinationFolder.FolderPath.EqualsPath(CurrentFolder.FolderPath);
            if (!isSamePath && FolderOperation != FolderOperation.Reconfiguration)
            {
                if (DestinationFolder.FolderPath.IsSubpathOf(CurrentFolder.FolderPath))
                {
                    ErrorMessage = Properties.Resources.FolderIsSubFolder;
                }

                if (!DestinationFolder.FolderPath.IsFolderEmpty())
                {
                    ErrorMessage = Properties.Resources.FolderIsNotEmpty;
                }
            }

            if (DestinationFolder.FolderPath.ContainsSystemDirectories())
            {
                ErrorMessage = Properties.Resources.FolderContainsWin;
            }
        }
        else
        {
            ErrorMessage = Properties.Resources.FolderDoesntExists;
        }
        // For example, with an existing, different and valid destination, 3 GB free against a 2 GB
        // folder gives true; Reconfiguration ignores free space.
        CanChangeLocation = ErrorMessage == null && !isSamePath && 
                            (FolderOperation == FolderOperation.Reconfiguration || DestinationFolder.FreeBytesSpace >= CurrentFolder.FolderBytesSize);
    }

    /// <summary>
    /// Turns the enum into the string carried by ChangeLocationMessage; any other value throws.
    /// </summary>
    private string GetFolderOperationChoice()
    {
        return FolderOperation switch
        {
            FolderOperation.Move => "Move",
            FolderOperation.Copy => "Copy",
            FolderOperation.Reconfiguration => "Reconfiguration",
            _ => throw new ArgumentException($"FolderOperation value {FolderOperation} is not supported.")
        };
    }

}
