/*
 * Holds one row of the table that records each upgrade script or command run, with its version,
 * trigger, start and finish times and outcome.
 */
using System;

namespace FennoNo.CSharp.Library.DbDriver.Database.DBInfoTable
{
    public class TblDbInfo
    {
        public int Id { get; set; }
        public string Version { get; set; }
        public string Name { get; set; }
        public string TriggeredBy { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime FinishTime { get; set; }
        public int Result { get; set; }
        public string ResultDetail { get; set; }
    }
}
