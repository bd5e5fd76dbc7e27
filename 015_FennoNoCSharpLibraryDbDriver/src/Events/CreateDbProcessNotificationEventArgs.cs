/*
 * Notification args that add the connection of the database being created to the notification type
 * held by the base class.
 */
using System;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Database.Upgrade;

namespace FennoNo.CSharp.Library.DbDriver.Events
{
    public class CreateDbProcessNotificationEventArgs : UpgradeNotificationEventArgs
    {
        public FennonoDatabaseConnection DbConnection { get; }

        public CreateDbProcessNotificationEventArgs(ProcessNotificationType type, FennonoDatabaseConnection dbConnection)
        {
            Type = type;
            DbConnection = dbConnection;
        }
    }
}
