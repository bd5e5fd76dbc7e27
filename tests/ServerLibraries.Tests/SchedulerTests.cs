using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml.Linq;
using Privovio.Base.Configuration;
using Privovio.Base.Scheduler;
using Quartz;
using Xunit;

namespace ServerLibraries.Tests
{
    /// <summary>A job as a job assembly brings it: records each run by job name, with its "device" parameter.</summary>
    public class RecordingJob : IJob
    {
        private static readonly Dictionary<string, List<object>> s_runs = new Dictionary<string, List<object>>();

        public void Execute(JobExecutionContext context)
        {
            lock (s_runs)
            {
                List<object> runs;
                if (!s_runs.TryGetValue(context.JobDetail.Name, out runs))
                {
                    s_runs[context.JobDetail.Name] = runs = new List<object>();
                }
                runs.Add(context.JobDetail.JobDataMap["device"]);
                Monitor.PulseAll(s_runs);
            }
        }

        public static List<object> Runs(string jobName)
        {
            lock (s_runs)
            {
                List<object> runs;
                return s_runs.TryGetValue(jobName, out runs) ? new List<object>(runs) : new List<object>();
            }
        }

        /// <summary>Waits until the job has run at least <paramref name="count"/> times; false if it didn't within 10 s.</summary>
        public static bool WaitForRuns(string jobName, int count)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(10);
            lock (s_runs)
            {
                while (Runs(jobName).Count < count)
                {
                    TimeSpan left = end - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                    {
                        return false;
                    }
                    Monitor.Wait(s_runs, left);
                }
                return true;
            }
        }
    }

    public class SchedulerTests
    {
        private readonly ISchedulerManager m_scheduler;

        public SchedulerTests()
        {
            TestEnvironment.Initialize();
            m_scheduler = SchedulerManagerFactory.GetSchedulerManager();
        }

        [Fact]
        public void ImmediateJobRunsOnceWithItsParameters()
        {
            string name = "immediate-" + Guid.NewGuid().ToString("N");

            m_scheduler.ScheduleImmediateJob(name, typeof(RecordingJob), new Hashtable { { "device", "printer 7" } });

            Assert.True(RecordingJob.WaitForRuns(name, 1));
            Thread.Sleep(500);
            Assert.Equal(new object[] { "printer 7" }, RecordingJob.Runs(name));
        }

        // A repeating job fires again and again; paused it stops, resumed it goes on, deleted it stops for good.
        [Fact]
        public void RepeatJobFiresUntilPausedOrDeleted()
        {
            string name = "repeat-" + Guid.NewGuid().ToString("N");

            m_scheduler.ScheduleRepeatJob(name, typeof(RecordingJob), new Hashtable(), 100);
            Assert.True(RecordingJob.WaitForRuns(name, 3));

            m_scheduler.PauseJob(name);
            int paused = SettledRuns(name);
            Thread.Sleep(400);
            Assert.Equal(paused, RecordingJob.Runs(name).Count);

            m_scheduler.ResumeJob(name);
            Assert.True(RecordingJob.WaitForRuns(name, paused + 2));

            m_scheduler.DeleteJob(name);
            int deleted = SettledRuns(name);
            Thread.Sleep(400);
            Assert.Equal(deleted, RecordingJob.Runs(name).Count);
        }

        // A cron job (every second) fires and is written to Schedulers.xml; the program started anew (here: this test assembly
        // run as the program in an application domain of its own) schedules it again from there with LoadJobs.
        [Fact]
        public void CronJobFiresAndIsReloadedFromSchedulersXml()
        {
            string name = "cron-" + Guid.NewGuid().ToString("N");
            string file = Path.Combine(Configuration.DataDirectory, "Schedulers.xml");
            string assemblyName = typeof(RecordingJob).Assembly.GetName().Name;
            try
            {
                m_scheduler.ScheduleCronJob(name, typeof(RecordingJob), new Hashtable(), new CronSchedule("0/1 * * * * ?"), assemblyName);
                Assert.True(RecordingJob.WaitForRuns(name, 1));

                m_scheduler.SaveSettings();
                XElement schedule = Assert.Single(XDocument.Load(file).Root.Elements("Schedule"), s => (string)s.Element("Name") == name);
                Assert.Equal("0/1 * * * * ?", (string)schedule.Element("Cronstring"));
                Assert.Equal(assemblyName, (string)schedule.Element("Assembly"));
                Assert.Equal(typeof(RecordingJob).FullName, (string)schedule.Element("TypeName"));
                m_scheduler.DeleteJob(name);

                AppDomain program = AppDomain.CreateDomain("PMServer", null, AppDomain.CurrentDomain.SetupInformation);
                try
                {
                    Assert.Equal(0, program.ExecuteAssembly(typeof(RecordingJob).Assembly.Location, new[] { Program.ReloadJobs, Configuration.DataDirectory, name }));
                }
                finally
                {
                    AppDomain.Unload(program);
                }
                Assert.Contains(name, File.ReadAllText(file));
            }
            finally
            {
                m_scheduler.DeleteJob(name);
                m_scheduler.SaveSettings();
            }
        }

        // A cron expression that can't be read is refused, and the job is neither run nor saved.
        [Fact]
        public void UnreadableCronExpressionIsRefused()
        {
            string name = "badcron-" + Guid.NewGuid().ToString("N");

            Assert.Throws<FormatException>(() => m_scheduler.ScheduleCronJob(name, typeof(RecordingJob), new Hashtable(), new CronSchedule("every second"), "ServerLibraries.Tests"));

            m_scheduler.SaveSettings();
            Assert.DoesNotContain(name, File.ReadAllText(Path.Combine(Configuration.DataDirectory, "Schedulers.xml")));
            Assert.Empty(RecordingJob.Runs(name));
        }

        // The run count once a run that was starting has finished.
        private static int SettledRuns(string jobName)
        {
            Thread.Sleep(500);
            return RecordingJob.Runs(jobName).Count;
        }
    }
}
