/*
 * Routes a NotificationDetail to the e-mail, popup and event log handlers whose bits are set in
 * its type, in that fixed order. The e-mail channel reads mail server settings from a static
 * dictionary that Init stores, so Init has to run before any e-mail notification; otherwise the
 * e-mail handler throws and the error is logged here.
 */
using System.Collections.Generic;
using log4net;

namespace Privovio.Base.Messaging
{
    public class NotificationHandler
    {
        /// <summary>
        /// The dictionary is kept by reference, not copied, and is shared by all instances.
        /// </summary>
        public static void Init(Dictionary<string, string> settings)
        {
            EmailNotificationHandler.settings = settings;
        }

        public NotificationHandler()
        {
            emailNtfHandler = new EmailNotificationHandler();
            popupNtfHandler = new PopupNotificationHandler();
            // Creating the event log handler may register an event log source, so constructing
            // this class can fail where that is not permitted.
            eventLogNtfHandler = new EventLogNotificationHandler();
        }

        public void Handle(NotificationDetail detail)
        {
            // Each channel is wrapped separately: a failure is logged, and the following channels
            // are still tried.
            if (detail.HasEmail())
            {
                try
                {
                    emailNtfHandler.Handle(detail);
                }
                catch (System.Exception ex)
                {
                    logger.Error("NotificationHandler failed to send email... Exception: " + ex);
                    logger.Error("NotificationHandler failed to send email... Message: " + ex.Message);
                    logger.Error("NotificationHandler failed to send email... Trace: " + ex.StackTrace);
                }
            }
            if (detail.HasPopup())
            {
                try
                {
                    popupNtfHandler.Handle(detail);
                }
                catch (System.Exception ex)
                {
                    logger.Error("NotificationHandler failed to popup notification... " + ex.StackTrace);
                }
            }
            if (detail.HasEventLog())
            {
                try
                {
                    eventLogNtfHandler.Handle(detail);
                }
                catch (System.Exception ex)
                {
                    logger.Error("NotificationHandler failed to save to event log... " + ex.StackTrace);
                }
            }
        }

        #region Fields
        private readonly EmailNotificationHandler emailNtfHandler;
        private readonly PopupNotificationHandler popupNtfHandler;
        private readonly EventLogNotificationHandler eventLogNtfHandler;
        private readonly ILog logger = LogManager.GetLogger(typeof(NotificationHandler));
        #endregion
    }
}
