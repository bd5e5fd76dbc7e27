/*
 * Carries the UpgradeHelper.Status step that the upgrade code reports through its notification
 * events.
 */
using FennoNo.CSharp.Library.DbDriver.Events;

namespace FennoNo.EasyConfigLogic.Database
{
    public class StepUpgradeNotificationEventArgs : UpgradeNotificationEventArgs
    {
        public readonly UpgradeHelper.Status Step;

        public StepUpgradeNotificationEventArgs(UpgradeHelper.Status step)
        {
            Step = step;
        }
    }
}
