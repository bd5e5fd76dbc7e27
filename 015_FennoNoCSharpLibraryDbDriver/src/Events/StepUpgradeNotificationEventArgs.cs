/*
 * Notification args for one upgrade step, with its notification type and a date supplied by the
 * caller; the step, unlike the date, can be replaced after construction.
 */
using System;
using FennoNo.CSharp.Library.DbDriver.Database.StepsConfig;
using FennoNo.CSharp.Library.DbDriver.Database.Upgrade;

namespace FennoNo.CSharp.Library.DbDriver.Events
{
    public class StepUpgradeNotificationEventArgs : UpgradeNotificationEventArgs
    {
        public ConfigurationStep Step { get; set; }
        public DateTime Date { get; }

        public StepUpgradeNotificationEventArgs(ConfigurationStep step, ProcessNotificationType type, DateTime date)
        {
            Step = step;
            Type = type;
            Date = date;
        }
    }
}
