/*
 * Defines the database driver's contract. It covers connection checks against the database and its
 * server, database creation and upgrade, post-upgrade commands, and upgrade status. It also covers
 * paged reads of log entries, subsystem listing, error translation and admin password change.
 */
using FennoNo.CSharp.Library.DbDriver.Database.Upgrade;
using FennoNo.CSharp.Library.DbDriver.Exceptions;
using FennoNo.CSharp.Library.DbDriver.Log;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FennoNo.CSharp.Library.DbDriver.Database
{
    public interface IFennoNoDbDriver
    {
        string MinimalSupportedVersion { get; }
        string GetConnectionString();
        Task<bool> CheckFennoNoDatabaseConnectionAsync();
        Task<bool> CheckFennoNoDatabaseServerConnectionAsync();
        Task CreateFennoNoDbAsync();
        Task RunUpgradeDatabaseAsync(bool checkAfterCreation = true);
        Task RunPostUpgradeCommandsAsync();
        Task<DatabaseStatus> GetDbUpgradeStatusAsync();
        /// <summary>
        /// Both log readers page by entry id and return at most maxCount items; parameters and the
        /// token are optional.
        /// </summary>
        IAsyncEnumerable<LogItem> GetLatestLogEntriesAfterAsync(int id, int maxCount, Dictionary<string, object> parameters = null, CancellationToken token = default);
        IAsyncEnumerable<LogItem> GetLogEntriesBeforeAsync(int id, int maxCount, Dictionary<string, object> parameters = null, CancellationToken token = default);
        IAsyncEnumerable<FennoNoSubsystem> GetSubsystems();
        /// <summary>
        /// Returns the driver's own exception built from a raw one and the database name, so the
        /// caller chooses whether to throw it.
        /// </summary>
        FennonoDatabaseException ParseError(Exception ex, string dbName);
        Task ChangeAdminPasswordAsync(string password);
    }
}
