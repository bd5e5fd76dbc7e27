/*
 * Backs a paged, live-updating log table. A LogRetriever pushes new entries, which are merged at
 * the top on the UI thread; scrolling to the bottom pulls older pages and scrolling to the top
 * pulls the latest ones. Every change to LogData goes through TryInsertToLogTable under an async
 * lock, and an insert that gets the lock after the collection was replaced (on activation or
 * filter apply) returns without touching it. Filter inputs reach the retriever's filter dictionary
 * only when ApplyFilters runs. A one-minute timer retries initialization after a failure and stops
 * once it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using Caliburn.Micro;
using CommonUiLibrary.Log.Behaviors;
using log4net;
using Sellerex;
using FennoNo.CSharp.Library.DbDriver.Log;
using FennoNo.EasyConfigLogic.Log;
using System.Text.RegularExpressions;
using System.Collections.ObjectModel;
using CommonUiLibrary.Properties;

namespace CommonUiLibrary.Log
{
    [View(typeof(LogViewerView))]
    public class LogViewerViewModel : Screen, IRequestHighlight, IRequestScroll, IDetailsVisibilityChanged
    {
        /// <summary>
        /// Used as the retriever's page size, as the size of each older page fetched at the bottom,
        /// and as the row cap after live pushes.
        /// </summary>
        private const int DynamicLoadCount = 100;
        private enum InsertPosition { Start, End }

        private readonly LogRetriever _logRetriever;
        private readonly DispatcherTimer _reinitializationDispatcherTimer;
        /// <summary>
        /// Serializes TryInsertToLogTable so pushed entries, scroll loads and reloads never
        /// interleave their insertions.
        /// </summary>
        private readonly AsyncLock _logTableInsertSyncRoot = new AsyncLock();
        /// <summary>
        /// Serializes LogScrollChanged, since scroll events can arrive while an earlier page load
        /// is still awaited.
        /// </summary>
        private readonly AsyncLock _scrollAsyncLock;
        private readonly ILog _log;

        private bool _logFiltersOpen;
        private Dictionary<string, double> _logColumnsWidth;
        private bool _loadingEnabled;
        private bool _hasError;
        private ObservableCollection<LogItem> _logData;
        private string _allFields;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private bool _detailsVisible;
        private LogItem _logItemSelected;

        public LogViewerViewModel()
        {
            _loadingEnabled = true;
            _log = LogManager.GetLogger(typeof(LogViewerViewModel));
            _logTableInsertSyncRoot = new AsyncLock();
            _scrollAsyncLock = new AsyncLock();
            // Created stopped; it is started only after a load or read failure and stopped on
            // deactivation or after a successful retry.
            _reinitializationDispatcherTimer = new DispatcherTimer { Interval = TimeSpan.FromMinutes(1) };
            _reinitializationDispatcherTimer.Tick += ReinitializationDispatcherTimerOnTick;
            _logRetriever = new LogRetriever
            {
                // number of items per page
                limitLoadItems = DynamicLoadCount
            };
            // The handlers marshal to the UI thread before touching bound state.
            _logRetriever.LogEntryAdded += LogRetrieverOnLogEntryAdded;
            _logRetriever.ExceptionThrown += LogRetrieverOnExceptionThrown;
            _logRetriever.ExceptionCleared += LogRetrieverOnExceptionCleared;
            // One filter entry per RecordTypes enum value, sorted by its Order.
            AvailableRecordTypes = Enum.GetValues(typeof(LogItem.RecordTypes))
                .Cast<LogItem.RecordTypes>()
                .Select(x => new FilterRecordType(x))
                .OrderBy(x => x.Order)
                .ToList();
        }

        public event EventHandler<Regex> RequestHighlight;
        public event EventHandler<object> RequestScrollToItem;
        public event EventHandler<int> RequestScrollToAbsoluteOffset;
        public event EventHandler<int> RequestScrollToRelativeOffset;
        public event EventHandler<bool> DetailsVisibilityChanged;

        #region columns

        public double DateWidth
        {
            get => GetColumnWidth("LogDateWidth");
            set
            {
                // Requires LogColumnsWidth to be set; the change is announced on the dictionary,
                // not on this width property.
                LogColumnsWidth["LogDateWidth"] = value;
                NotifyOfPropertyChange(() => LogColumnsWidth);
            }
        }

        public double SubSystemsWidth
        {
            get => GetColumnWidth("LogSubSystemWidth");
            set
            {
                LogColumnsWidth["LogSubSystemWidth"] = value;
                NotifyOfPropertyChange(() => LogColumnsWidth);
            }
        }

        public double ContextWidth
        {
            get => GetColumnWidth("LogContextWidth");
            set
            {
                LogColumnsWidth["LogContextWidth"] = value;
                NotifyOfPropertyChange(() => LogColumnsWidth);
            }
        }

        public double TextWidth
        {
            get => GetColumnWidth("LogTextWidth");
            set
            {
                LogColumnsWidth["LogTextWidth"] = value;
                NotifyOfPropertyChange(() => LogColumnsWidth);
            }
        }

        public double FileWidth
        {
            get => GetColumnWidth("LogFileWidth");
            set
            {
                LogColumnsWidth["LogFileWidth"] = value;
                NotifyOfPropertyChange(() => LogColumnsWidth);
            }
        }

        public double LineWidth
        {
            get => GetColumnWidth("LogLineWidth");
            set
            {
                LogColumnsWidth["LogLineWidth"] = value;
                NotifyOfPropertyChange(() => LogColumnsWidth);
            }
        }

        /// <summary>
        /// Falls back to 50 when no dictionary is set or the key is absent; with an empty
        /// dictionary every column is 50 wide.
        /// </summary>
        private double GetColumnWidth(string columnName)
        {
            if (LogColumnsWidth is null || !LogColumnsWidth.Keys.Contains(columnName))
            {
                return 50;
            }

            return LogColumnsWidth[columnName];
        }

        /// <summary>
        /// Re-reads all six widths after the whole dictionary is replaced.
        /// </summary>
        private void NotifyColumnsChange()
        {
            NotifyOfPropertyChange(() => DateWidth);
            NotifyOfPropertyChange(() => SubSystemsWidth);
            NotifyOfPropertyChange(() => ContextWidth);
            NotifyOfPropertyChange(() => TextWidth);
            NotifyOfPropertyChange(() => FileWidth);
            NotifyOfPropertyChange(() => LineWidth);
        }
        #endregion

        #region input

        public bool LogFiltersOpen
        {
            get => _logFiltersOpen;
            set
            {
                if (value == _logFiltersOpen) return;
                _logFiltersOpen = value;
                NotifyOfPropertyChange(() => LogFiltersOpen);
            }
        }

        public Dictionary<string, double> LogColumnsWidth
        {
            get => _logColumnsWidth;
            set
            {
                // Reference comparison: assigning the same dictionary instance after editing it
                // raises no notification.
                if (Equals(value, _logColumnsWidth)) return;
                _logColumnsWidth = value;
                NotifyOfPropertyChange(() => LogColumnsWidth);
                NotifyColumnsChange();
            }
        }

        public bool LoadingEnabled
        {
            get => _loadingEnabled;
            set
            {
                if (value == _loadingEnabled) return;
                _loadingEnabled = value;
                NotifyOfPropertyChange(() => LoadingEnabled);
                // Enabling jumps the view to the top before live refresh restarts, so pushed rows
                // land where the user sees them.
                if (value)
                {
                    RequestScrollToAbsoluteOffset?.Invoke(this, 0);
                    _logRetriever.StartRefresh();
                }
                else
                {
                    _logRetriever.StopRefresh();
                }
            }
        }

        public bool HasError
        {
            get => _hasError;
            set
            {
                if (value == _hasError) return;
                _hasError = value;
                NotifyOfPropertyChange(() => HasError);
            }
        }

        public ObservableCollection<LogItem> LogData
        {
            get => _logData;
            set
            {
                if (Equals(value, _logData)) return;
                _logData = value;
                NotifyOfPropertyChange(() => LogData);
            }
        }

        public List<SubSystemViewModel> SubSystems { get; private set; }

        public string AllFields
        {
            get => _allFields;
            set
            {
                if (value == _allFields) return;
                _allFields = value;
                NotifyOfPropertyChange(() => AllFields);
            }
        }

        public DateTime? FromDate
        {
            get => _fromDate;
            set
            {
                // Drops the seconds component (milliseconds are untouched): 10:15:42 becomes
                // 10:15:00.
                value = value is null ? value : value.Value.AddSeconds(-value.Value.Second);

                if (Nullable.Equals(value, _fromDate)) return;
                _fromDate = value;
                NotifyOfPropertyChange(() => FromDate);
            }
        }

        public DateTime? ToDate
        {
            get => _toDate;
            set
            {
                value = value is null ? value : value.Value.AddSeconds(-value.Value.Second);

                if (Nullable.Equals(value, _toDate)) return;
                _toDate = value;
                NotifyOfPropertyChange(() => ToDate);
            }
        }

        public bool DetailsVisible
        {
            get => _detailsVisible;
            set
            {
                if (value == _detailsVisible) return;
                _detailsVisible = value;
                NotifyOfPropertyChange(() => DetailsVisible);
                // Raised after the property notification, carrying the new value.
                DetailsVisibilityChanged?.Invoke(this, DetailsVisible);
            }
        }

        public LogItem LogItemSelected
        {
            get => _logItemSelected;
            set
            {
                if (Equals(value, _logItemSelected)) return;
                _logItemSelected = value;
                NotifyOfPropertyChange(() => LogItemSelected);
            }
        }

        public List<FilterRecordType> AvailableRecordTypes { get; }

        #endregion

        /// <summary>
        /// True when every type is toggled; an empty list also yields true.
        /// </summary>
        public bool AllRecordTypesSelected => AvailableRecordTypes.Count == AvailableRecordTypes.Count(x => x.IsToggled);

        /// <summary>
        /// Before subsystems load, both sides are null, so the comparison is true.
        /// </summary>
        public bool AllSubsystemsSelected => SubSystems?.Count == SubSystems?.Count(x => x.IsSelected);

        public string DateAndTimeHeader => Resources.DateAndTime;
        public string SubsystemHeader => Resources.Subsystem;
        public string ContextHeader => Resources.Context;
        public string TextHeader => Resources.Text;
        public string FileHeader => Resources.File;
        public string LineHeader => Resources.Line;

        /// <summary>
        /// Reading this getter also re-announces the column headers, so a binding refresh after a
        /// UI culture change reloads their localized text.
        /// </summary>
        public string PickerFormatString
        {
            get
            {
                // to properly lokalize header, we need to raise PropertyChanged event for all these properties
                NotifyOfPropertyChange(() => DateAndTimeHeader);
                NotifyOfPropertyChange(() => SubsystemHeader);
                NotifyOfPropertyChange(() => ContextHeader);
                NotifyOfPropertyChange(() => TextHeader);
                NotifyOfPropertyChange(() => FileHeader);
                NotifyOfPropertyChange(() => LineHeader);
                // Combines the current UI culture's short date and long time patterns, e.g.
                // "M/d/yyyy h:mm:ss tt" under en-US.
                return $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern} {Thread.CurrentThread.CurrentUICulture.DateTimeFormat.LongTimePattern}";
            }
        }

        protected override async Task OnActivateAsync(CancellationToken cancellationToken) 
        {
            await InitializeLogRetrieverAsync();
        }

        /// <summary>
        /// Returning the StopRefresh task makes deactivation wait for the live refresh to stop.
        /// </summary>
        protected override Task OnDeactivateAsync(bool close, CancellationToken cancellationToken) 
        {
            _reinitializationDispatcherTimer.Stop();
            return _logRetriever.StopRefresh();
        }

        /// <summary>
        /// Keeps retrying every minute until initialization reports success.
        /// </summary>
        private async void ReinitializationDispatcherTimerOnTick(object sender, EventArgs e)
        {
            if(await InitializeLogRetrieverAsync()) 
            {
                _reinitializationDispatcherTimer.Stop();
            }
        }

        #region manage log

        private void LogRetrieverOnLogEntryAdded(IAsyncEnumerable<LogItem> logItems)
        {
            // Pushed entries are prepended and the table is then trimmed from the end, dropping
            // the oldest rows, down to DynamicLoadCount.
            this.OnUIThread(async () => await TryInsertToLogTable(logItems, InsertPosition.Start, DynamicLoadCount));
        }

        private void LogRetrieverOnExceptionCleared(object sender, EventArgs e)
        {
            this.OnUIThread(() => { HasError = false; });
        }

        private void LogRetrieverOnExceptionThrown(object sender, EventArgs e)
        {
            this.OnUIThread(() => { HasError = true; });
        }

        #endregion

        #region view events handling

        public void ShowDetails(LogItem logItem)
        {
            LogItemSelected = logItem;
            DetailsVisible = true;
        }
        public void CloseDetails()
        {
            DetailsVisible = false;
        }

        /// <summary>
        /// Refresh is stopped first so no entries matching the old filters are pushed while the
        /// filters change.
        /// </summary>
        public async void ApplyFilters()
        {
            await _logRetriever.StopRefresh();

            _logRetriever.filtersValues["CREATION_DATE_FROM"] = FromDate;
            _logRetriever.filtersValues["CREATION_DATE_TO"] = ToDate;

            _logRetriever.filtersValues["CONTEXT|TEXT|SRC_FILE|DATA_LIKE"] = AllFields;

            // Null when subsystems have not loaded yet.
            _logRetriever.filtersValues["SUBSYSTEM_ID_IN"] =
                SubSystems?.Where(item => item.IsSelected)
                .Select(item => item.Id)
                .ToList();

            // add record types filter
            _logRetriever.filtersValues["RECORD_TYPE_IN"] =
                AvailableRecordTypes.Where(x => x.IsToggled)
                    .Select(x => x.Type)
                    .ToList();

            try
            {
                // A fresh collection makes any insert still waiting for the lock on the old one
                // abort.
                LogData = new ObservableCollection<LogItem>();
                var inserted = await TryInsertToLogTable(_logRetriever.ReInitialize(), InsertPosition.Start);
                HasError = !inserted;
            }
            catch (Exception e)
            {
                _log.Error("Apply filters error.", e);
                HasError = true;
                // On failure, scrolling, highlighting and the refresh restart are skipped, so live
                // refresh stays stopped.
                return;
            }

            // Scrolls to the newest row; the argument is null when nothing matched.
            RequestScrollToItem?.Invoke(this, LogData.FirstOrDefault());
            ShowHighlighting();

            if (LoadingEnabled)
            {
                _logRetriever.StartRefresh();
            }
        }

        public void SelectOrDeselectAllRecordTypes()
        {
            // If all are toggled, all are cleared; otherwise all are set. With 3 of 5 toggled, all
            // 5 become toggled.
            var state = !AllRecordTypesSelected;
            AvailableRecordTypes.ForEach(x => x.IsToggled = state);
        }
        public void SelectOrDeselectAllSubsystems()
        {
            var state = !AllSubsystemsSelected;
            SubSystems?.ForEach(x => x.IsSelected = state);
        }


        public void RecordTypeCheckedOrUnchecked()
        {
            // A single item's toggle notifies only itself, so the derived "all selected" flag is
            // announced here.
            NotifyOfPropertyChange(() => AllRecordTypesSelected);
        }

        public void SubsystemCheckedOrUnchecked()
        {
            NotifyOfPropertyChange(() => AllSubsystemsSelected);
        }


        public void LogSelectionChanged()
        {
            ShowHighlighting();
        }

        /// <summary>
        /// The whole handler runs under the scroll lock, so a second scroll event waits for the
        /// previous load to finish.
        /// </summary>
        public async void LogScrollChanged(ListViewScrollChangedEventArgs e)
        {
            using (await _scrollAsyncLock.LockAsync())
            {
                // A scrollable height of zero means the list is empty or fits without a scrollbar.
                if (e.ScrollableHeight.CompareTo(0.0) == 0)
                {
                    // if epmty or all items fits on screen with no scrollbar
                    return;
                }

                // stop automatic refresh when scrolled
                if (e.VerticalOffset.CompareTo(0.0) > 0 && _logRetriever.Refreshing)
                {
                    // Scrolling away from the top stops live pushes so new rows don't shift what
                    // the user is reading.
                    await _logRetriever.StopRefresh();
                }

                try
                {
                    // Bottom reached: load up to DynamicLoadCount entries older than the last
                    // row's ID and append them.
                    if (e.VerticalOffset.CompareTo(e.ScrollableHeight) == 0)
                    {
                        // dynamically load older log items when reached bottom
                        await TryInsertToLogTable(_logRetriever.GetOldEntriesAsync(LogData.Last().ID, DynamicLoadCount), InsertPosition.End); // get next same number
                    }
                    else
                    {
                        // Back at the top: pull the latest entries and resume live refresh if it
                        // is enabled.
                        if (e.VerticalOffset.CompareTo(0.0) == 0)
                        {
                            // dynamically try to load new log items (log is scrolled to the top)
                            await TryInsertToLogTable(_logRetriever.LatestLogItems(), InsertPosition.Start); // get latest N log items
                            if (LoadingEnabled)
                            {
                                _logRetriever.StartRefresh();
                            }
                        }
                        else
                        {
                            // Mid-list scrolling only re-applies highlighting to the rows now
                            // visible.
                            ShowHighlighting();
                        }
                    }
                }
                catch (Exception exception)
                {
                    _log.Error("Log scroll error.", exception);
                    HasError = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns true only when loading and inserting the first page both succeed without setting
        /// HasError.
        /// </summary>
        private async Task<bool> InitializeLogRetrieverAsync()
        {
            // init log
            try
            {
                LogData = new ObservableCollection<LogItem>();
                // A read failure during enumeration is handled inside TryInsertToLogTable, which
                // also starts the retry timer.
                var inserted = await TryInsertToLogTable(_logRetriever.ReInitialize(), InsertPosition.Start);
                HasError = !inserted;
                _logRetriever.ReloadLogItems = false;
            }
            catch (Exception e)
            {
                _log.Error("Log retriever initialization error.", e);
                HasError = true;
                // A throw here schedules a retry through the one-minute timer.
                _reinitializationDispatcherTimer.Start();
                return false;
            }

            // The subsystem list is built once, so later reinitializations keep the user's
            // selections.
            if (SubSystems is null)
            {
                SubSystems = new List<SubSystemViewModel>();
                foreach (var subsystem in await _logRetriever.Subsystems)
                {
                    // Each retriever subsystem entry maps Key to Id and Value to Name.
                    SubSystems.Add(new SubSystemViewModel { Name = subsystem.Value, Id = subsystem.Key });
                }
                NotifyOfPropertyChange(() => SubSystems);
                NotifyOfPropertyChange(() => AllSubsystemsSelected);
            }

            if (LoadingEnabled)
            {
                _logRetriever.StartRefresh();
            }

            return !HasError;
        }

        private async Task<bool> TryInsertToLogTable(IAsyncEnumerable<LogItem> logItems, InsertPosition insertPosition, int? maxSize = null)
        {
            // The collection is captured before waiting for the lock, so a replacement that
            // happens during the wait can be detected.
            var baseStateAtTheBegining = LogData;

            using (await _logTableInsertSyncRoot.LockAsync())
            {
                // Returns true with nothing inserted, because the replacing call fills the new
                // collection itself.
                if (!ReferenceEquals(baseStateAtTheBegining, LogData))
                {
                    // if LogData changes from the start of the scan, then abort update process, because new will be called
                    return true;
                }

                var insterted = false;
                bool isNew = insertPosition == InsertPosition.Start;
                // An empty table means initial fill, and those rows are not marked as new.
                bool isInit = LogData.Count == 0;
                try
                {
                    // insert new items
                    await foreach (var item in logItems)
                    {
                        if (isNew)
                        {
                            // filter out too old messages (items should be ordered by descending order)
                            if (item.ID <= baseStateAtTheBegining.FirstOrDefault()?.ID)
                            {
                                continue;
                            }

                            if (!isInit)
                            {
                                // no animation for first
                                item.IsNew = 1;
                            }
                            baseStateAtTheBegining.Insert(0, item);
                        }
                        else
                        {
                            // filter out too new messages (items should be ordered by descending order)
                            if (item.ID >= baseStateAtTheBegining.LastOrDefault()?.ID)
                            {
                                continue;
                            }

                            baseStateAtTheBegining.Add(item);
                        }

                        insterted = true;
                    }
                }
                catch (Exception e)
                {
                    // Rows inserted before the failure stay in place; the error flag is set and a
                    // retry is scheduled.
                    _log.Error($"Log retriever failed reading log item", e);
                    HasError = true;
                    _reinitializationDispatcherTimer.Start();
                    return false;
                }

                if (maxSize.HasValue)
                {
                    // reduce items if couldn't load all items in async for
                    while (baseStateAtTheBegining.Count > maxSize)
                    {
                        baseStateAtTheBegining.RemoveAt(baseStateAtTheBegining.Count - 1);
                    }
                }

                if (insertPosition == InsertPosition.End && insterted)
                {
                    // Sent only when older rows were actually appended.
                    RequestScrollToRelativeOffset?.Invoke(this, 0);
                }
            }


            // Runs after the lock is released so highlighting doesn't hold up other inserts.
            ShowHighlighting();

            // A successful pass clears any earlier error.
            HasError = false;
            
            return true;
        }

        private void ShowHighlighting()
        {
            // An empty filter raises nothing, so this method never clears an existing highlight.
            if (!string.IsNullOrEmpty(AllFields))
            {
                // The filter text is escaped and matched literally, case-insensitively, inside one
                // capture group, with a one-second match timeout.
                var pattern = new Regex("(" + Regex.Escape(AllFields) + ")", RegexOptions.IgnoreCase, TimeSpan.FromSeconds(1));
                RequestHighlight?.Invoke(this, pattern);
            }
        }
    }

    /// <summary>
    /// A selectable subsystem in the filter list; only IsSelected raises change notifications, and
    /// Id is what ApplyFilters sends in the subsystem filter.
    /// </summary>
    public class SubSystemViewModel : PropertyChangedBase
    {
        public int Id { get; set; }
        public string Name { get; set; }

        #region input

        bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                if (value == _isSelected) return;
                _isSelected = value;
                NotifyOfPropertyChange(() => IsSelected);
            }
        }

        #endregion
    }
}
