// Replacement for Quartz.NET 1.x (not served): the 1.x scheduler, its factory, thread pool and job store, each handing on to the
// served Quartz 2.3.1 object of the same job.
extern alias RealQuartz;
using System;
using System.Collections.Generic;
using System.Threading;
using Quartz.Spi;
using Quartz.Util;
using Served = RealQuartz::Quartz;

namespace Quartz
{
    /// <summary>Runs scheduled jobs; jobs are named by name and group.</summary>
    public interface IScheduler
    {
        string SchedulerName { get; }

        void Start();

        /// <summary>Stops firing triggers; running jobs are not waited for.</summary>
        void Shutdown();

        /// <summary>Adds the job with the trigger; returns the first fire time (UTC). An error if a job of that name is already there.</summary>
        DateTime ScheduleJob(JobDetail jobDetail, Trigger trigger);

        /// <summary>Removes the job and its triggers; false if there was no such job.</summary>
        bool DeleteJob(string jobName, string groupName);

        void PauseJob(string jobName, string groupName);

        void ResumeJob(string jobName, string groupName);
    }

    // A Quartz 1.x scheduler handing on to a served Quartz scheduler.
    internal class Scheduler : IScheduler
    {
        private readonly Served.IScheduler m_real;

        internal Scheduler(Served.IScheduler real)
        {
            m_real = real;
        }

        public string SchedulerName
        {
            get { return m_real.SchedulerName; }
        }

        public void Start()
        {
            m_real.Start();
        }

        public void Shutdown()
        {
            m_real.Shutdown();
        }

        public DateTime ScheduleJob(JobDetail jobDetail, Trigger trigger)
        {
            if (jobDetail == null)
            {
                throw new ArgumentNullException("jobDetail");
            }
            if (trigger == null)
            {
                throw new ArgumentNullException("trigger");
            }
            Served.IJobDetail job = Served.JobBuilder.Create<JobRunner>().WithIdentity(jobDetail.Name, jobDetail.Group).Build();
            job.JobDataMap.Put(JobRunner.JobDetailKey, jobDetail);
            Served.ITrigger realTrigger = trigger.ToRealTrigger(job.Key);
            realTrigger.JobDataMap.Put(JobRunner.TriggerKey, trigger);
            return m_real.ScheduleJob(job, realTrigger).UtcDateTime;
        }

        public bool DeleteJob(string jobName, string groupName)
        {
            return m_real.DeleteJob(new Served.JobKey(jobName, groupName));
        }

        public void PauseJob(string jobName, string groupName)
        {
            m_real.PauseJob(new Served.JobKey(jobName, groupName));
        }

        public void ResumeJob(string jobName, string groupName)
        {
            m_real.ResumeJob(new Served.JobKey(jobName, groupName));
        }

        public override string ToString()
        {
            return m_real.SchedulerName;
        }
    }
}

namespace Quartz.Impl
{
    /// <summary>Makes schedulers from a given thread pool and job store and finds them again by name.</summary>
    public class DirectSchedulerFactory
    {
        private static readonly DirectSchedulerFactory s_instance = new DirectSchedulerFactory();
        private readonly Dictionary<Served.IScheduler, Scheduler> m_schedulers = new Dictionary<Served.IScheduler, Scheduler>();

        public static DirectSchedulerFactory Instance
        {
            get { return s_instance; }
        }

        /// <summary>Makes the scheduler <paramref name="schedulerName"/>; <see cref="GetScheduler(string)"/> returns it until it is shut down.</summary>
        public void CreateScheduler(string schedulerName, string schedulerInstanceId, IThreadPool threadPool, IJobStore jobStore)
        {
            Simpl.SimpleThreadPool pool = threadPool as Simpl.SimpleThreadPool;
            Simpl.RAMJobStore store = jobStore as Simpl.RAMJobStore;
            if (pool == null || store == null)
            {
                throw new ArgumentException("Only a SimpleThreadPool and a RAMJobStore can be given.");
            }
            Served.Impl.DirectSchedulerFactory.Instance.CreateScheduler(schedulerName, schedulerInstanceId, pool.Real, store.Real);
        }

        /// <summary>The scheduler of that name, or null if there is none (or it was shut down).</summary>
        public IScheduler GetScheduler(string schedulerName)
        {
            return Wrap(Served.Impl.DirectSchedulerFactory.Instance.GetScheduler(schedulerName));
        }

        /// <summary>Every scheduler not yet shut down.</summary>
        public ICollection<IScheduler> AllSchedulers
        {
            get
            {
                List<IScheduler> all = new List<IScheduler>();
                foreach (Served.IScheduler real in Served.Impl.DirectSchedulerFactory.Instance.AllSchedulers)
                {
                    all.Add(Wrap(real));
                }
                return all;
            }
        }

        // One 1.x scheduler per served scheduler, so jobs see the same object the caller holds.
        internal IScheduler Wrap(Served.IScheduler real)
        {
            if (real == null)
            {
                return null;
            }
            lock (m_schedulers)
            {
                Scheduler scheduler;
                if (!m_schedulers.TryGetValue(real, out scheduler))
                {
                    scheduler = new Scheduler(real);
                    m_schedulers[real] = scheduler;
                }
                return scheduler;
            }
        }
    }
}

namespace Quartz.Simpl
{
    /// <summary>A fixed number of worker threads running the jobs of a scheduler.</summary>
    public class SimpleThreadPool : IThreadPool
    {
        private readonly Served.Simpl.SimpleThreadPool m_real;

        public SimpleThreadPool(int threadCount, ThreadPriority threadPriority)
        {
            m_real = new Served.Simpl.SimpleThreadPool(threadCount, threadPriority);
        }

        internal Served.Simpl.SimpleThreadPool Real
        {
            get { return m_real; }
        }

        /// <summary>Starts the worker threads (once: the scheduler calls it again).</summary>
        public void Initialize()
        {
            m_real.Initialize();
        }
    }

    /// <summary>Keeps jobs and triggers in memory.</summary>
    public class RAMJobStore : IJobStore
    {
        private readonly Served.Simpl.RAMJobStore m_real = new Served.Simpl.RAMJobStore();

        internal Served.Simpl.RAMJobStore Real
        {
            get { return m_real; }
        }
    }
}

namespace Quartz.Spi
{
    /// <summary>The threads a scheduler runs its jobs on.</summary>
    public interface IThreadPool
    {
        void Initialize();
    }

    /// <summary>Where a scheduler keeps its jobs and triggers.</summary>
    public interface IJobStore
    {
    }
}

namespace Quartz.Util
{
    /// <summary>
    /// The job the served Quartz runs for every 1.x job: makes a new instance of the 1.x job type and runs it with the 1.x
    /// scheduler, detail and trigger.
    /// </summary>
    public class JobRunner : Served.IJob
    {
        internal const string JobDetailKey = "Quartz1.JobDetail";
        internal const string TriggerKey = "Quartz1.Trigger";

        public void Execute(Served.IJobExecutionContext context)
        {
            JobDetail jobDetail = (JobDetail)context.MergedJobDataMap.Get(JobDetailKey);
            Trigger trigger = (Trigger)context.MergedJobDataMap.Get(TriggerKey);
            IJob job = (IJob)Activator.CreateInstance(jobDetail.JobType);
            job.Execute(new JobExecutionContext(Impl.DirectSchedulerFactory.Instance.Wrap(context.Scheduler), jobDetail, trigger));
        }
    }
}
