/*
 * Records one cron job in SchedulerManager's in-memory list as name, cron string, assembly name
 * and full type name. SaveSettings writes these values to Schedulers.xml, and LoadJobs reads them
 * back to reload the type and schedule it again.
 */
namespace Privovio.Base.Scheduler
{
    internal class ScheduledJob
    {
        private readonly string name;
        private string schedule;
        private readonly string assemblyName;
        private readonly string typeName;

        internal ScheduledJob(string JobName, string JobSchedule, string AssemblyName, string TypeName)
        {
            name = JobName;
            schedule = JobSchedule;
            assemblyName = AssemblyName;
            typeName = TypeName;
        }

        /// <summary>
        /// Only the schedule can change, when ScheduleCronJob reschedules an existing name.
        /// </summary>
        internal void SetNewSchedule(string JobSchedule) => schedule = JobSchedule;

        internal string Name { get { return name; } }
        internal string Schedule { get { return schedule; } }
        internal string AssemblyName { get { return assemblyName; } }
        internal string TypeName { get { return typeName; } }
    }
}
