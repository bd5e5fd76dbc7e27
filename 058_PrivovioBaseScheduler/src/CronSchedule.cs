/*
 * Wraps a cron expression string as given, with no parsing or checks. SchedulerManager reads
 * CronExpression to build a Quartz CronTrigger and to record the job's schedule.
 */
namespace Privovio.Base.Scheduler
{
    public class CronSchedule
    {
        string cronExpression = string.Empty;

        public CronSchedule()
        {
            cronExpression = string.Empty;
        }

        public CronSchedule(string CronScheduleExpression)
        {
            cronExpression = CronScheduleExpression;
        }

        /// <summary>
        /// Changing the expression does not alter a job already scheduled from this object, since
        /// its trigger was built from the earlier string.
        /// </summary>
        public void SetCronExpression(string CronScheduleExpression)
        {
            cronExpression = CronScheduleExpression;
        }

        public override string ToString()
        {
            return cronExpression;
        }

        public string CronExpression { get { return cronExpression; } }
    }
}
