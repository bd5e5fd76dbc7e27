/*
 * Notification args reporting a database's status, its name and whether it is the main database;
 * the status is optional and stays null when omitted.
 */
using System;
using FennoNo.CSharp.Library.DbDriver.Database.Upgrade;

namespace FennoNo.CSharp.Library.DbDriver.Events
{
    public class DatabaseStatusNotificationEventArgs : UpgradeNotificationEventArgs
    {
        public DatabaseStatus DbStatus { get; }
        public string DbName { get; }
        public bool IsMainDatabase { get; }

        public DatabaseStatusNotificationEventArgs(ProcessNotificationType type, string dbName, bool isMainDatabase, DatabaseStatus dbStatus= null)
        {
            Type = type;
            DbStatus = dbStatus;
            DbName = dbName;
            IsMainDatabase = isMainDatabase;
        }
    }
}
