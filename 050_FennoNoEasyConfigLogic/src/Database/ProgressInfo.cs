/*
 * Holds an immutable progress snapshot: rows processed out of the total, an error message and the
 * remaining time.
 */
using System;

namespace FennoNo.EasyConfigLogic.Database
{
    public class ProgressInfo
    {
        public ProgressInfo(int processedRows, int totalRows, string errorMessage, TimeSpan remainingTime)
        {
            ProcessedRows = processedRows;
            TotalRows = totalRows;
            ErrorMessage = errorMessage;
            RemainingTime = remainingTime;
        }

        public int ProcessedRows { get; }

        public int TotalRows { get; }

        public string ErrorMessage { get; }

        public TimeSpan RemainingTime { get; }

        /// <summary>
        /// Processed share as a fraction, e.g. 25 of 200 rows gives 0.125; a zero TotalRows yields
        /// NaN or infinity, not an exception.
        /// </summary>
        public double ProgressValue { get { return (double) ProcessedRows / (double) TotalRows; } }
    }
}
