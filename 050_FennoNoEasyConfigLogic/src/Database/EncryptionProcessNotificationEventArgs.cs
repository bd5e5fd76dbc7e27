using FennoNo.EasyConfigLogic.Tools;

namespace FennoNo.EasyConfigLogic.Database
{
    public class EncryptionProcessNotificationEventArgs : OperationNotificationEventArgs
    {
        /// <summary>
        /// Notification type (info, warning, error)
        /// </summary>
        public NotificationType Type { get; set; }

        /// <summary>
        /// Process step used for UI
        /// </summary>
        public EncryptDecryptHelper.StepProcess Step { get; set; }

        public EncryptionProcessNotificationEventArgs(NotificationType type, EncryptDecryptHelper.StepProcess step)
        {
            Type = type;
            Step = step;
        }
    }
}
