// Progress of a running migration as the MIGRATIONPROGRESS table keeps it.
using System;

namespace DataMigrator
{
    /// <summary>
    /// Immutable snapshot: Program builds one with 0 processed rows when initializing, then one
    /// after each committed batch from the stored totals, always with a null ErrorMessage.
    /// </summary>
    public class MigrationProgress
    {
        public MigrationProgress(int processedRows, int totalRows, DateTime updated, TimeSpan remainingTime, string errorMessage)
        {
            ProcessedRows = processedRows;
            TotalRows = totalRows;
            Updated = updated;
            RemainingTime = remainingTime;
            ErrorMessage = errorMessage;
        }

        public int ProcessedRows { get; }
        public int TotalRows { get; }
        public DateTime Updated { get; }
        public TimeSpan RemainingTime { get; }
        public string ErrorMessage { get; }
    }
}
