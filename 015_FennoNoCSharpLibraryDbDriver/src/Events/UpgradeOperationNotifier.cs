/*
 * Static event hub: Invoke raises OnUpgradeProcessCall for every subscriber and does nothing when
 * none are attached.
 */
using System;

namespace FennoNo.CSharp.Library.DbDriver.Events
{
    public static class UpgradeOperationNotifier
    {
        public static event EventHandler<UpgradeNotificationEventArgs> OnUpgradeProcessCall;

        public static void Invoke(object sender, UpgradeNotificationEventArgs e)
        {
            OnUpgradeProcessCall?.Invoke(sender, e);
        }
    }
}
