/*
 * Feeds log entries from the log database to a viewer. A background refresher polls every half
 * second for entries newer than LastLogItemID and hands each batch to LogEntryAdded as a lazy
 * async sequence, while GetOldEntriesAsync pages backwards. Every sequence passes through
 * PopulateSubsystemsWithStringsAsync, which turns numeric subsystem ids into titles and advances
 * LastLogItemID. The connection and driver are created lazily and dropped by ClearRetrieverData.
 */
using System.Runtime.CompilerServices;
using log4net;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Exceptions;
using FennoNo.CSharp.Library.DbDriver.Log;
using FennoNo.EasyConfigLogic.Database;

namespace FennoNo.EasyConfigLogic.Log
{
    public class LogRetriever
    {
        private FennonoDatabaseConnection? _databaseConnectionInformation;
        /// <summary>
        /// Resolved on first use from Constants and kept until ClearRetrieverData nulls the backing
        /// field.
        /// </summary>
        private FennonoDatabaseConnection databaseConnectionInformation
            => _databaseConnectionInformation ??= Constants.FennonoLogDatabaseConnection;
        
        
        private IFennoNoDbManagement? _databaseDriver;
        /// <summary>
        /// Built from the cached connection, so both are recreated together after a reset.
        /// </summary>
        private IFennoNoDbManagement databaseDriver
            => _databaseDriver ??= FennoNoDbDriverFactory.Get(databaseConnectionInformation);
        
        /// <summary>
        /// Last state reported through the exception events, so each transition fires one event.
        /// </summary>
        private bool _refreshExceptionPresent;

        /// <summary>
        /// Non-null while a refresh loop owns the slot; StartRefresh and StopRefresh swap it
        /// atomically.
        /// </summary>
        private Refresher? runningRefresher;

        private static readonly ILog _log = LogManager.GetLogger(typeof(LogRetriever));
        
        private class Refresher : IDisposable
        {
            private CancellationTokenSource cancel = new CancellationTokenSource();
            public CancellationToken Token => cancel.Token;
            public Task refreshTask = Task.CompletedTask;
            /// <summary>
            /// Waits for the loop after cancelling, so once this completes that loop makes no
            /// further LogEntryAdded calls.
            /// </summary>
            public async Task CancelAsync()
            {
                cancel.Cancel();
                await refreshTask;
            }

            public void Dispose() => cancel.Dispose();
        }

        /// <summary>
        /// Passed to every database query as the active filters; changes apply on the next poll or
        /// page.
        /// </summary>
        public Dictionary<string, object?> filtersValues { get; set; }
        public LogRetriever()
        {
            filtersValues = new Dictionary<string, object?>();
            ClearRetrieverData();
        }

        public ValueTask<Dictionary<int, string>> Subsystems { get; private set; }
        public int LastLogItemID { get; set; }
        public bool ReloadLogItems { get; set; }

        /// <summary>
        /// Batch size for each latest-entries query; it stays 0 unless a caller sets it.
        /// </summary>
        public int limitLoadItems { get; set; }
        public bool Refreshing
        {
            get {
                // Reads the field once so a concurrent StopRefresh cannot null it between the
                // check and the token read.
                var r = runningRefresher;
                if (r is null) return false;
                return !r.Token.IsCancellationRequested;
            }
        }

        public event Action<IAsyncEnumerable<LogItem>>? LogEntryAdded;
        public event EventHandler? ExceptionThrown;
        public event EventHandler? ExceptionCleared;
        public void StartRefresh()
        {
            var aRefresher = new Refresher();
            // Installs the new refresher only if none is running; otherwise the unused one is
            // disposed, so at most one loop polls.
            var existingRefresher = Interlocked.CompareExchange(ref runningRefresher, aRefresher, null);
            if (existingRefresher is not null)
            {
                aRefresher.Dispose();
                return;
            }
            // The continuation disposes the refresher whether the loop finished, faulted or was
            // cancelled.
            aRefresher.refreshTask = Task.Run(async () =>
            {
                while (!aRefresher.Token.IsCancellationRequested)
                {
                    try
                    {
                        SetRefreshExceptionPresent(false);
                        // The connection check runs now, but subsystem mapping and the
                        // LastLogItemID update happen only when a subscriber iterates the
                        // sequence.
                        LogEntryAdded?.Invoke(LatestLogItems(aRefresher.Token));
                        await Task.Delay(500, aRefresher.Token);
                    }
                    catch (TaskCanceledException)
                    {
                        return;
                    }
                    catch (Exception x) when (x is FennonoDatabaseException || x.InnerException is FennonoDatabaseException)
                    {
                        SetRefreshExceptionPresent(true);
                        try
                        {
                            await Task.Delay(30000, aRefresher.Token);
                        }
                        catch {}
                    }
                }
            }, aRefresher.Token).ContinueWith(t => {aRefresher.Dispose();});
        }
        
        public async Task StopRefresh()
        {
            // Clears the slot first, so StartRefresh can install a new refresher while the old one
            // is still stopping.
            var theRunningRefresher = Interlocked.Exchange(ref runningRefresher, null);
            if (theRunningRefresher is not null)
            {
                await theRunningRefresher.CancelAsync();
            }
        }
        
        public IAsyncEnumerable<LogItem> LatestLogItems(CancellationToken token = default)
        {
            var db = databaseDriver;
            var editedDBConfiguration = Constants.FennonoDatabaseConnection;
            // DbName is taken from the log connection so only server, driver and credential fields
            // decide whether the settings changed; on any difference the query restarts from id 0.
            editedDBConfiguration.DbName = databaseConnectionInformation.DbName;
            
            
            if (!ConnectionsEqual(databaseConnectionInformation, editedDBConfiguration))
            {
                return ReInitialize();
            }
            else
                return PopulateSubsystemsWithStringsAsync(db.GetLatestLogEntriesAfterAsync(LastLogItemID, limitLoadItems, filtersValues, token));
        }

        /// <summary>
        /// Drops cached state and sets ReloadLogItems, which this class never clears, so the
        /// following query fetches from the beginning.
        /// </summary>
        public IAsyncEnumerable<LogItem> ReInitialize()
        {
            ClearRetrieverData();
            ReloadLogItems = true;
            LastLogItemID = 0;
            return LatestLogItems();
        }

        public IAsyncEnumerable<LogItem> GetOldEntriesAsync(int from, int count) =>
            PopulateSubsystemsWithStringsAsync(
                databaseDriver.GetLogEntriesBeforeAsync(from, count, filtersValues));

        /// <summary>
        /// Compares every connection field, credentials included; a single mismatch counts as
        /// changed.
        /// </summary>
        private bool ConnectionsEqual(FennonoDatabaseConnection a, FennonoDatabaseConnection b)
        {
            return a.Address == b.Address
                   && a.DbDriver == b.DbDriver
                   && a.DbName == b.DbName
                   && a.OdbcDriver == b.OdbcDriver
                   && a.Password == b.Password
                   && a.Port == b.Port
                   && a.Uid == b.Uid
                   && a.Username == b.Username;
        }

        /// <summary>
        /// Items whose subsystem is null or not an integer are logged and dropped without advancing
        /// LastLogItemID. Example: subsystem "3" with map {3: "Scheduler"} yields the item with
        /// subsystem "Scheduler". An id absent from the map throws KeyNotFoundException.
        /// </summary>
        private async IAsyncEnumerable<LogItem> PopulateSubsystemsWithStringsAsync(IAsyncEnumerable<LogItem> logItems)
        {
            await foreach (var item in logItems)
            {
                if (item.Subsystem == null)
                {
                    _log.Warn("Log subsystem is null.");
                    continue;
                }

                if (!int.TryParse(item.Subsystem, out int id))
                {
                    _log.Warn($"Cannot parse log subsystem {item.Subsystem} to int.");
                    continue;
                }

                var itemWithStringSubsystem = item;
                var subsystemsEntries = await Subsystems;
                itemWithStringSubsystem.Subsystem = subsystemsEntries[id];

                // Keeps the highest id seen, so out-of-order items never lower the cursor.
                if (LastLogItemID < item.ID)
                    LastLogItemID = item.ID;
                
                yield return itemWithStringSubsystem;
            }
        }
        private void ClearRetrieverData()
        {
            
            _databaseConnectionInformation = null;
            _databaseDriver = null;
            
            // Nulling both backing fields above makes this access rebuild the driver from current
            // Constants; the subsystem fetch starts immediately.
            Subsystems = new ValueTask<Dictionary<int, string>>(databaseDriver.GetSubsystems().ToDictionaryAsync(x => x.ID, x => x.Title).AsTask());
        }
        
        private void SetRefreshExceptionPresent(bool n)
        {
            if (_refreshExceptionPresent == n)
                return;

            _refreshExceptionPresent = n;

            if (n)
                this.ExceptionThrown?.Invoke(this, EventArgs.Empty);
            else
                this.ExceptionCleared?.Invoke(this, EventArgs.Empty);
        }
    }
}
