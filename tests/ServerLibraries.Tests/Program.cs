using System;
using System.IO;
using Privovio.Base.Configuration;
using Privovio.Base.Scheduler;

namespace ServerLibraries.Tests
{
    /// <summary>Lets a test start this assembly as the server program would start (with an entry assembly beside the job assemblies).</summary>
    public static class Program
    {
        public const string ReloadJobs = "reload-jobs";

        /// <summary>
        /// reload-jobs &lt;data directory&gt; &lt;job name&gt;: with the server's data directory, loads the saved schedules, waits for the
        /// job to run, then stops the schedulers as the server does at exit (which saves the schedules again). 0 if the job ran.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 3 || args[0] != ReloadJobs)
            {
                return 2;
            }
            string dataDirectory = args[1];
            Configuration.Initialize(Path.GetDirectoryName(dataDirectory), Path.GetFileName(dataDirectory), "server", true);
            ISchedulerManager scheduler = SchedulerManagerFactory.GetSchedulerManager();
            scheduler.LoadJobs();
            bool ran = RecordingJob.WaitForRuns(args[2], 1);
            scheduler.OnApplicationExit(null, EventArgs.Empty);
            return ran ? 0 : 1;
        }
    }
}
