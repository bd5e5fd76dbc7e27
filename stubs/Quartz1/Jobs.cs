// Replacement for Quartz.NET 1.x (not served): the job, its detail and its data map as 1.x callers name them.
using System;
using System.Collections;

namespace Quartz
{
    /// <summary>A job run by the scheduler: a new instance of the job type for every firing.</summary>
    public interface IJob
    {
        void Execute(JobExecutionContext context);
    }

    /// <summary>What a running job is handed: its scheduler, its detail (with the data map) and the trigger that fired.</summary>
    public class JobExecutionContext
    {
        public JobExecutionContext(IScheduler scheduler, JobDetail jobDetail, Trigger trigger)
        {
            Scheduler = scheduler;
            JobDetail = jobDetail;
            Trigger = trigger;
        }

        public IScheduler Scheduler { get; private set; }

        public JobDetail JobDetail { get; private set; }

        public Trigger Trigger { get; private set; }
    }

    /// <summary>Named values handed to every run of a job.</summary>
    public class JobDataMap : Hashtable
    {
        /// <summary>Copies every entry of the map in (none for null).</summary>
        public void PutAll(IDictionary map)
        {
            if (map == null)
            {
                return;
            }
            foreach (DictionaryEntry entry in map)
            {
                this[entry.Key] = entry.Value;
            }
        }
    }

    /// <summary>A job's name and group (its identity in the scheduler), its type (an <see cref="IJob"/>) and its data.</summary>
    public class JobDetail
    {
        public JobDetail(string name, string group, Type jobType)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("Job name cannot be empty.", "name");
            }
            if (jobType == null || !typeof(IJob).IsAssignableFrom(jobType))
            {
                throw new ArgumentException("Job type must implement Quartz.IJob.", "jobType");
            }
            Name = name;
            Group = string.IsNullOrEmpty(group) ? "DEFAULT" : group;
            JobType = jobType;
            JobDataMap = new JobDataMap();
        }

        public string Name { get; private set; }

        public string Group { get; private set; }

        public Type JobType { get; private set; }

        public JobDataMap JobDataMap { get; private set; }
    }
}
