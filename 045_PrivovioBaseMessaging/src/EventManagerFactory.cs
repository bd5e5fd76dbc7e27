/*
 * Holds the one EventManager for the process, created by the static constructor before first use,
 * and ties its thread pool shutdown to Windows Forms application exit.
 */
using System.Windows.Forms;

namespace Privovio.Base.Messaging
{
    public static class EventManagerFactory
    {
        static EventManagerFactory()
        {
            if (eventManager == null)
            {
                eventManager = new EventManager();
                Application.ApplicationExit += eventManager.OnApplicationExit;
            }
        }

        public static IEventManager GetEventManager()
        {
            return eventManager;
        }

        private static IEventManager eventManager;
    }
}
