using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using log4net;
using Quartz;
using Quartz.Impl;
using Quartz.Simpl;
using Quartz.Spi;
using Quartz.Util;

namespace Privovio.Base.Scheduler
{
    /// <summary>
    /// Scheduler manager.
    /// </summary>
    internal class SchedulerManager : ISchedulerManager
    {
        public const string DEFAULT_GROUP = "default";
        public const int THREAD_COUNT = 20;

        private readonly ILog logger = LogManager.GetLogger(typeof(SchedulerManager));

        private readonly IScheduler defaultScheduler;
        private List<ScheduledJob> jobsList = new List<ScheduledJob>();

        public SchedulerManager()
        {
            defaultScheduler = CreateScheduler("SimpleQuartzScheduler", "SIMPLE_NON_CLUSTERED", THREAD_COUNT);
            defaultScheduler.Start();
        }

        /// <summary>
        /// Loads the list of jobs from the XML file
        /// and starts the jobs based on the schedule
        /// cron is a string that holds the time to start the job
        /// </summary>
        public void LoadJobs()
        {
            try
            {
                foreach (ScheduledJob schJob in jobsList)
                {
                    defaultScheduler.DeleteJob(schJob.Name, DEFAULT_GROUP);
                }

                jobsList = new List<ScheduledJob>();

                string configFileName = System.IO.Path.Combine(Privovio.Base.Configuration.Configuration.DataDirectory, "Schedulers.xml");

                if (!File.Exists(configFileName))
                    return;

                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.Load(configFileName);

                System.Xml.XmlNode schedulersNode = xmlDoc.SelectSingleNode("Schedulers");
                if (schedulersNode == null)
                    return;

                System.Xml.XmlNodeList schNodeList = schedulersNode.SelectNodes("Schedule");
                if (schNodeList == null || schNodeList.Count == 0)
                    return;

                foreach (System.Xml.XmlNode schNode in schNodeList)
                {
                    try
                    {
                        LoadJob(schNode);
                    }
                    catch (System.Exception ex)
                    {
                        logger.Error("Error occurred while a scheduled job was loaded...", ex);
                    }
                }
            }
            catch (System.Exception ex)
            {
                logger.Error("Error occurred while scheduler settings were loaded...", ex);
            }
        }

        private void LoadJob(System.Xml.XmlNode Node)
        {
            if (Node == null)
                return;

            System.Xml.XmlNode nameNode = Node.SelectSingleNode("Name");
            if (nameNode == null)
                return;

            string schName = nameNode.InnerText;

            nameNode = Node.SelectSingleNode("Cronstring");
            if (nameNode == null)
                return;

            string cron = nameNode.InnerText;

            nameNode = Node.SelectSingleNode("Assembly");
            if (nameNode == null)
                return;

            string assemblyName = nameNode.InnerText;

            nameNode = Node.SelectSingleNode("TypeName");
            if (nameNode == null)
                return;

            string typeName = nameNode.InnerText;

            string assemblyPath = System.IO.Path.Combine(System.IO.Directory.GetParent(Assembly.GetEntryAssembly().Location).FullName, assemblyName + ".dll");
            Assembly asm = Assembly.LoadFrom(assemblyPath);

            Type jobType = asm.GetType(typeName);

            IDictionary paramMap = new Hashtable();

            ScheduleCronJob(schName, jobType, paramMap, new CronSchedule(cron), assemblyName);
        }

        /// <summary>
        /// Schedule immediate job. The job is executed instantly and only once.
        /// </summary>
        /// <param name="jobName">Name of the job.</param>
        /// <param name="jobType">The type of the job.</param>
        /// <param name="paramMap">The params for the job.</param>
        public void ScheduleImmediateJob(string jobName, Type jobType, IDictionary paramMap)
        {
            if (String.IsNullOrEmpty(jobName) || jobType == null)
                return;

            JobDetail job = new JobDetail(jobName, DEFAULT_GROUP, jobType);
            job.JobDataMap.PutAll(paramMap);

            SimpleTrigger trigger = new SimpleTrigger(jobName, DEFAULT_GROUP);
            ScheduleJob(job, trigger);
        }

        /// <summary>
        /// Schedule repeatable job with a given interval. The job will be infinitely executed.
        /// </summary>
        /// <param name="jobName">Name of job.</param>
        /// <param name="jobType">The type of the job.</param>
        /// <param name="paramMap">The params for the job.</param>
        /// <param name="intervalMilliSeconds">The job time interval in milliseconds.</param>
        public void ScheduleRepeatJob(string jobName, Type jobType, IDictionary paramMap, long intervalMilliSeconds)
        {
            if (String.IsNullOrEmpty(jobName) || jobType == null)
                return;

            JobDetail job = new JobDetail(jobName, DEFAULT_GROUP, jobType);
            job.JobDataMap.PutAll(paramMap);

            SimpleTrigger trigger = new SimpleTrigger(jobName, DEFAULT_GROUP, SimpleTrigger.RepeatIndefinitely, TimeSpan.FromMilliseconds(intervalMilliSeconds));
            ScheduleJob(job, trigger);
        }

        /// <summary>
        /// Schedule repeatable job with a given interval and end time. The job will be finish the execution when the given end time is passed.
        /// </summary>
        /// <param name="jobName">Name of job.</param>
        /// <param name="jobType">The type of the job.</param>
        /// <param name="paramMap">The params for the job.</param>
        /// <param name="startTime">The job start time.</param>
        /// <param name="endTime">The job end time.</param>
        /// <param name="intervalMilliSeconds">The job time interval in milliseconds.</param>
        public void ScheduleRepeatJob(string jobName, Type jobType, IDictionary paramMap, DateTime startTime, DateTime endTime, long intervalMilliSeconds)
        {
            if (String.IsNullOrEmpty(jobName) || jobType == null)
                return;

            JobDetail job = new JobDetail(jobName, DEFAULT_GROUP, jobType);
            job.JobDataMap.PutAll(paramMap);

            SimpleTrigger trigger = new SimpleTrigger(jobName, DEFAULT_GROUP, startTime, (DateTime?)endTime, SimpleTrigger.RepeatIndefinitely, TimeSpan.FromMilliseconds(intervalMilliSeconds));
            ScheduleJob(job, trigger);
        }

        /// <summary>
        /// Schedule repeatable job with a given cron schedule. The job run time is given in a cron schedule which follows Unix cron expression format.
        /// </summary>
        /// <param name="jobName">Name of job.</param>
        /// <param name="jobType">The type of the job.</param>
        /// <param name="paramMap">The params for the job.</param>
        /// <param name="cronSchedule">The cron schedule which follows Unix cron expression format.</param>
        public void ScheduleCronJob(string jobName, Type jobType, IDictionary paramMap, CronSchedule cronSchedule, string AssemblyName)
        {
            if (String.IsNullOrEmpty(jobName) || jobType == null || paramMap == null || cronSchedule == null || String.IsNullOrEmpty(AssemblyName))
                return;

            DeleteJob(jobName);

            JobDetail job = new JobDetail(jobName, DEFAULT_GROUP, jobType);
            job.JobDataMap.PutAll(paramMap);

            CronTrigger trigger = new CronTrigger(jobName, DEFAULT_GROUP, cronSchedule.CronExpression);

            ScheduleJob(job, trigger);

            IEnumerable<ScheduledJob> jobs = from schJob in jobsList.Cast<ScheduledJob>() where schJob.Name == jobName select schJob;

            if (jobs.Count() > 0)
            {
                ScheduledJob schJob = jobs.First();
                schJob.SetNewSchedule(cronSchedule.CronExpression);
            }
            else
                jobsList.Add(new ScheduledJob(jobName, cronSchedule.CronExpression, AssemblyName, jobType.FullName));

            logger.Debug(string.Format("{0} was started... {1}", jobName, cronSchedule.CronExpression));

        }

        /// <summary>
        /// Pause the given job.
        /// </summary>
        /// <param name="jobName">Name of the job.</param>
        public void PauseJob(string jobName)
        {
            defaultScheduler.PauseJob(jobName, DEFAULT_GROUP);
        }

        /// <summary>
        /// Resume the given job.
        /// </summary>
        /// <param name="jobName">Name of the job.</param>
        public void ResumeJob(string jobName)
        {
            defaultScheduler.ResumeJob(jobName, DEFAULT_GROUP);
        }

        public void ScheduleJob(JobDetail job, Trigger trigger)
        {
            defaultScheduler.ScheduleJob(job, trigger);
        }

        /// <summary>
        /// Delete the given job.
        /// </summary>
        /// <param name="jobName">Name of the job.</param>
        public void DeleteJob(string jobName)
        {
            if (String.IsNullOrEmpty(jobName))
                return;

            IEnumerable<ScheduledJob> jobs = from schJob in jobsList.Cast<ScheduledJob>() where schJob.Name == jobName select schJob;

            if (jobs.Count() > 0)
            {
                ScheduledJob schJob = jobs.First();
                jobsList.Remove(schJob);
            }

            defaultScheduler.DeleteJob(jobName, DEFAULT_GROUP);
        }

        /// <summary>
        /// Get the scheduler by name.
        /// </summary>
        /// <returns>The The scheduler instance. If name does not exists new one will be created.</returns>
        public IScheduler GetScheduler(string name)
        {
            IScheduler scheduler = DirectSchedulerFactory.Instance.GetScheduler(name);

            if (scheduler == null)
            {
                scheduler = CreateScheduler(name, name, THREAD_COUNT);
            }

            return scheduler;
        }

        public IScheduler GetDefaultScheduler()
        {
            return defaultScheduler;
        }

        private static IScheduler CreateScheduler(string name, string id, int threadCount)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(id))
            {
                throw new ArgumentException();
            }

            SimpleThreadPool simpleThreadPool = new SimpleThreadPool(threadCount, ThreadPriority.Normal);
            simpleThreadPool.Initialize();

            DirectSchedulerFactory.Instance.CreateScheduler(name, id, simpleThreadPool,
            new RAMJobStore());

            return DirectSchedulerFactory.Instance.GetScheduler(name);
        }

        public void SaveSettings()
        {
            try
            {
                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Indent = true;

                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(System.IO.Path.Combine(Privovio.Base.Configuration.Configuration.DataDirectory, "Schedulers.xml"), settings);

                if (xmlWriter == null)
                    return;

                xmlWriter.WriteStartDocument();

                xmlWriter.WriteStartElement("Schedulers");

                foreach (ScheduledJob schJob in jobsList)
                {
                    xmlWriter.WriteStartElement("Schedule");

                    xmlWriter.WriteElementString("Name", schJob.Name);
                    xmlWriter.WriteElementString("Cronstring", schJob.Schedule);
                    xmlWriter.WriteElementString("Assembly", schJob.AssemblyName);
                    xmlWriter.WriteElementString("TypeName", schJob.TypeName);

                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndDocument();
                xmlWriter.Flush();
                xmlWriter.Close();
            }
            catch (Exception ex)
            {
                logger.Error("Error occurred while scheduler settings were saved...", ex);
            }
        }

        public void OnApplicationExit(object sender, EventArgs e)
        {
            try
            {
                foreach (IScheduler scheduler in DirectSchedulerFactory.Instance.AllSchedulers)
                {
                    scheduler.Shutdown();
                    logger.DebugFormat("Scheduler {0} is stopped", scheduler);
                }

                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Indent = true;

                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(System.IO.Path.Combine(Privovio.Base.Configuration.Configuration.DataDirectory, "Schedulers.xml"), settings);

                if (xmlWriter == null)
                    return;

                xmlWriter.WriteStartDocument();

                xmlWriter.WriteStartElement("Schedulers");

                foreach (ScheduledJob schJob in jobsList)
                {
                    xmlWriter.WriteStartElement("Schedule");

                    xmlWriter.WriteElementString("Name", schJob.Name);
                    xmlWriter.WriteElementString("Cronstring", schJob.Schedule);
                    xmlWriter.WriteElementString("Assembly", schJob.AssemblyName);
                    xmlWriter.WriteElementString("TypeName", schJob.TypeName);

                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndDocument();
                xmlWriter.Flush();
                xmlWriter.Close();

                ISchedulerManager schedulerManager = SchedulerManagerFactory.GetSchedulerManager();
                System.Windows.Forms.Application.ApplicationExit -= new EventHandler(schedulerManager.OnApplicationExit);
            }
            catch (Exception ex)
            {
                logger.Error("Error occurred while stopping scheduler... ", ex);
            }
        }

    }
}
