/*
 * The upgrade state of one database: the version the steps schema offers, the one the database holds,
 * the last script recorded in DBINFO and what follows from them.
 */
using FennoNo.CSharp.Library.DbDriver.Database.DBInfoTable;

namespace FennoNo.CSharp.Library.DbDriver.Database.Upgrade
{
    public class DatabaseStatus
    {
        public string AvailableVersion { get; set; }
        public string CurrentVersion { get; set; }
        public string MinimalSupportedVersion { get; set; }
        public TblDbInfo LastScriptExecuted { get; set; }
        public bool PreviousUpgradeFail { get; set; }
        public bool NeedBeUpgraded { get; set; }
    }
}
