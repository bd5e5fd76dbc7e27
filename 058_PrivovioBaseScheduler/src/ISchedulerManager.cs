using System;

namespace Privovio.Base.Scheduler
{
    using System.Collections;
    using Quartz;

    /// <summary>
    /// Represents a scheduler manager.
    /// </summary>
    public interface ISchedulerManager
    {
        /// <summary>
        /// Schedule immediate job. The job is executed instantly and only once.
        /// </summary>
        /// <param name="jobName">Name of the job.</param>
        /// <param name="jobType">The type of the job.</param>
        /// <param name="paramMap">The params for the job.</param>
        void ScheduleImmediateJob(string jobName, Type jobType, IDictionary paramMap);

        /// <summary>
        /// Schedule repeatable job with a given interval. The job will be infinitely executed.
        /// </summary>
        /// <param name="jobName">Name of job.</param>
        /// <param name="jobType">The type of the job.</param>
        /// <param name="paramMap">The params for the job.</param>
        /// <param name="intervalMilliSeconds">The job time interval in milliseconds.</param>
        void ScheduleRepeatJob(string jobName, Type jobType, IDictionary paramMap, long intervalMilliSeconds);

        /// <summary>  
        /// Schedule repeatable job with a given interval and end time. The job will be finish the execution when the given end time is passed.
        /// </summary>
        /// <param name="jobName">Name of job.</param>
        /// <param name="jobType">The type of the job.</param>
        /// <param name="paramMap">The params for the job.</param>
        /// <param name="startTime">The job start time.</param>
        /// <param name="endTime">The job end time.</param>
        /// <param name="intervalMilliSeconds">The job time interval in milliseconds.</param>
        void ScheduleRepeatJob(string jobName, Type jobType, IDictionary paramMap, DateTime startTime, DateTime endTime, long intervalMilliSeconds);

        /// <summary>
        /// Schedule repeatable job with a given cron schedule. The job run time is given in a cron schedule which follows Unix cron expression format.
        /// </summary> 
        /// <param name="jobName">Name of job.</param>
        /// <param name="jobType">The type of the job.</param>
        /// <param name="paramMap">The params for the job.</param>
        /// <param name="cronSchedule">The cron schedule which follows Unix cron expression format.</param>
        void ScheduleCronJob(string jobName, Type jobType, IDictionary paramMap, CronSchedule cronSchedule, string AssemblyName);

        /// <summary>
        /// Pause the given job.
        /// </summary>
        /// <param name="jobName">Name of the job.</param>
        void PauseJob(string jobName);

        /// <summary>
        /// Resume the given job.
        /// </summary>
        /// <param name="jobName">Name of the job.</param>
        void ResumeJob(string jobName);

        void ScheduleJob(JobDetail job, Trigger trigger);

        /// <summary>
        /// Delete the given job.
        /// </summary>
        /// <param name="jobName">Name of the job.</param>
        void DeleteJob(string jobName);

        /// <summary>
        /// Get the scheduler by name.
        /// </summary>
        /// <returns>The The scheduler instance. If name does not exists new one will be created.</returns>
        IScheduler GetScheduler(string name);

        /// <summary>
        /// Get the default scheduler.
        /// </summary>
        /// <returns>The default scheduler instance.</returns>
        IScheduler GetDefaultScheduler();

        void LoadJobs();
        void SaveSettings();
        void OnApplicationExit(object sender, EventArgs e);
    }
}
