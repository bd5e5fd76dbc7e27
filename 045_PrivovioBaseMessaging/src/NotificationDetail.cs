/*
 * Describes one notification: a bit mask naming the channels that should deliver it, recipient
 * addresses, subject, body text and a Hashtable of extra named values. The Has methods each test
 * one bit of the mask, and NotificationHandler calls one channel handler for each bit that is set.
 */
using System.Collections;

namespace Privovio.Base.Messaging
{
    public class NotificationDetail
    {
        public NotificationDetail(int type)
        {
            notificationType = type;
            properties = new Hashtable();
        }

        #region properties
        /// <summary>
        /// Extra values for channel handlers, such as the "notifMessage" value the popup handler
        /// reads; a missing name reads as null.
        /// </summary>
        public object this[string name]
        {
            get
            {
                return properties[name];
            }
            set
            {
                properties[name] = value;
            }
        }

        public int NotificationType
        {
            get
            {
                return notificationType;
            }
            set
            {
                notificationType = value;
            }
        }

        /// <summary>
        /// Each entry becomes a To recipient of the e-mail; Subject is also the event log text, and
        /// Content is the mail body.
        /// </summary>
        public string[] Target
        {
            get
            {
                return target;
            }
            set
            {
                target = value;
            }
        }

        public string Subject
        {
            get
            {
                return subject;
            }
            set
            {
                subject = value;
            }
        }

        public string Content
        {
            get
            {
                return content;
            }
            set
            {
                content = value;
            }
        }
        #endregion

        #region utility functions
        /// <summary>
        /// Example: type 5 gives 5 &amp; 1 = 1, so popup is on; 5 &amp; 2 = 0, so e-mail is off;
        /// and 5 &amp; 4 = 4, so event log is on.
        /// </summary>
        public bool HasPopup()
        {
            return ((this.NotificationType & Const.NOTIFICATION_TYPE_POPUP) > 0);
        }

        public bool HasEmail()
        {
            return ((this.NotificationType & Const.NOTIFICATION_TYPE_EMAIL) > 0);
        }

        public bool HasEventLog()
        {
            return ((this.NotificationType & Const.NOTIFICATION_TYPE_EVENTLOG) > 0);
        }
        #endregion


        #region fields
        private int notificationType;
        private string[] target;
        private string subject;
        private string content;
        private readonly Hashtable properties;
        #endregion
    }
}
