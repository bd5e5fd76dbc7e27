/*
 * Defines access to the table that records upgrade steps and commands with their times and
 * results, and lets callers check which scripts already ran.
 */
using FennoNo.CSharp.Library.DbDriver.Database.StepsConfig;
using System;
using System.Dynamic;
using System.Threading.Tasks;

namespace FennoNo.CSharp.Library.DbDriver.Database.DBInfoTable
{
    public interface IDbInfoTable
    {
        /// <summary>
        /// Commands are registered with only an end time, while steps carry both start and end.
        /// </summary>
        Task RegisterCommandAsync(string cmd, string cmdParams, DateTime end, int result, string resultDetail = "");
        Task RegisterStepAsync(ConfigurationStep step, DateTime start, DateTime end, int result, string resultDetail = "");
        Task<bool> ExistAsync();
        Task<bool> ScriptAlreadyRunAsync(string version);
        Task CreateTableAsync();
        Task<TblDbInfo> GetLastScriptExecutedAsync();
        Task MigrateDataStoreAsync();
    }
}
