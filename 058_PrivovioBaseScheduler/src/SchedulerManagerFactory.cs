/*
 * Keeps one shared SchedulerManager, built in the static constructor and returned by
 * GetSchedulerManager. Its OnApplicationExit is attached to the Windows Forms ApplicationExit
 * event, so schedulers shut down and jobs are saved when the application exits.
 */
using System;

namespace Privovio.Base.Scheduler
{
    /// <summary>
    /// Factory class for schedules.
    /// </summary>
    public static class SchedulerManagerFactory
    {
        static private ISchedulerManager schedulerManager = null;

        static SchedulerManagerFactory()
        {
            if (schedulerManager != null)
                return;

            schedulerManager = new SchedulerManager();
            System.Windows.Forms.Application.ApplicationExit += new EventHandler(schedulerManager.OnApplicationExit);
        }

        /// <summary>
        /// Gets an instance of scheduler manager.
        /// </summary>
        /// <returns>An instance of scheduler manager.</returns>
        public static ISchedulerManager GetSchedulerManager()
        {
            if (schedulerManager == null)
            {
                schedulerManager = new SchedulerManager();
                // OnApplicationExit detaches this handler through GetSchedulerManager, so
                // attaching and detaching use the same instance.
                System.Windows.Forms.Application.ApplicationExit += new EventHandler(schedulerManager.OnApplicationExit);
            }
            return schedulerManager;
        }
    }
}
