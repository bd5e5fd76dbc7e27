/*
 * Reads the "notifMessage" property of a notification and builds text with a line break after the
 * fifth word, logging any error raised while joining.
 */
using System;

using log4net;

namespace Privovio.Base.Messaging
{
    public class PopupNotificationHandler
    {
        public const string POPUP_EVENT = "EVENT.UI.POPUP";


        public void Handle(NotificationDetail detail)
        {
            if (detail == null)
            {
                return;
            }



            string message = detail["notifMessage"].ToString();
            // Example: "a b c d e f" has six words, so the fifth becomes "e \r\n"; joining and
            // then removing the space after the break gives "a b c d e \r\nf".
            string[] words = message.Split(' ');
            if (words.Length > 5)
            {
                words[4] = words[4] + " \r\n";
            }
            try
            {
                string result = string.Join(" ", words);
                result = result.Replace("\r\n ", "\r\n");


            }
            catch (Exception ex)
            {
                //Log the exception
                log.Error("Handle(NotificationDetail detail)",
                            ex);
            }
        }
        private static readonly ILog log = LogManager.GetLogger(typeof(PopupNotificationHandler));
    }
}
