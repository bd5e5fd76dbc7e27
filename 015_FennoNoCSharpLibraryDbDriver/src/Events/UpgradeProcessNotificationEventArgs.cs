/*
 * Notification args for an upgrade process event, carrying its type, a caller-supplied date, the
 * database name and whether it is the main database.
 */
using System;
using FennoNo.CSharp.Library.DbDriver.Database.Upgrade;

namespace FennoNo.CSharp.Library.DbDriver.Events
{
    public class UpgradeProcessNotificationEventArgs : UpgradeNotificationEventArgs
    {
        public DateTime Date { get; }

        public string DbName { get; }
        public bool IsMainDatabase { get; }

        public UpgradeProcessNotificationEventArgs(ProcessNotificationType type, DateTime date, string dbName, bool isMainDatabase)
        {
            Type = type;
            Date = date;
            DbName = dbName;
            IsMainDatabase = isMainDatabase;
        }
    }
}
