/*
 * Base notification args holding only the notification type, which subclasses set.
 */
using System;
using FennoNo.CSharp.Library.DbDriver.Database.Upgrade;

namespace FennoNo.CSharp.Library.DbDriver.Events
{
    public class UpgradeNotificationEventArgs : EventArgs
    {
        public ProcessNotificationType Type { get; set; }
    }
}
