/*
 * Writes the subject of a notification as an Information entry under a fixed source in the Windows
 * Application event log.
 */
using System.Diagnostics;

namespace Privovio.Base.Messaging
{
    public class EventLogNotificationHandler
    {
        public const string EVENT_LOG_SOURCE = "User Manager";

        public EventLogNotificationHandler()
        {
            // Registers the source only once; this needs administrative rights, and any exception
            // here escapes the constructor.
            if (!EventLog.SourceExists(EVENT_LOG_SOURCE))
            {
                EventLog.CreateEventSource(EVENT_LOG_SOURCE, "Application");
            }
        }

        public void Handle(NotificationDetail detail)
        {
            if (detail == null)
            {
                return;
            }

            // Write failures are ignored silently.
            try
            {
                EventLog.WriteEntry(EVENT_LOG_SOURCE, detail.Subject, EventLogEntryType.Information);
            }
            catch
            {
                //Ignore.
            }
        }
    }
}
