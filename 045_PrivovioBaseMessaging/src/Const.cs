/*
 * Bit flags that select notification channels, and the keys under which mail server settings are
 * looked up.
 */
namespace Privovio.Base.Messaging
{
    public class Const
    {
        public const int NOTIFICATION_TYPE_POPUP = 0x0001;
        public const int NOTIFICATION_TYPE_EMAIL = 0x0002;
        public const int NOTIFICATION_TYPE_EVENTLOG = 0x0004;
        /// <summary>
        /// All three channels: 1 | 2 | 4 = 7.
        /// </summary>
        public const int NOTIFICATION_TYPE_All = 7;

        /// <summary>
        /// Keys of the dictionary given to NotificationHandler.Init.
        /// </summary>
        public const string KEY_MAIL_SERVER_ADDRESS   = "MailServerAddress";
        public const string KEY_MAIL_SERVER_PORT      = "MailServerPort";
        public const string KEY_MAIL_SERVER_USER_NAME = "MailServerUserName";
        public const string KEY_MAIL_SERVER_USER_PASSWORD = "MailServerUserPassword";
        public const string KEY_MAIL_SERVER_SENDER_EMIAL  = "MailEMailAddress";
        public const string KEY_MAIL_SERVER_SENDER_NAME   = "MailServerSenderName";
    }
}
