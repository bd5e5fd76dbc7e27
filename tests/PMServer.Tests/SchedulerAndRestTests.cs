using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Quartz;
using Xunit;

namespace PMServer.Tests
{
    /// <summary>A job as a job assembly brings it (named in Schedulers.xml): each run adds a line to job-runs.txt beside its assembly.</summary>
    public class MarkingJob : IJob
    {
        public void Execute(JobExecutionContext context)
        {
            // Location is the folder the assembly was loaded from, so when PMServer loads the copy
            // in its exe folder the line lands in bin/job-runs.txt, the file the test waits for;
            // each run appends the job's name, here "marking".
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(typeof(MarkingJob).Assembly.Location), "job-runs.txt"), context.JobDetail.Name + "\n");
        }
    }

    public class SchedulerAndRestTests
    {
        /// <summary>PMServer loads Schedulers.xml at its start, the job there fires on its cron trigger, and a stop keeps it in the file.</summary>
        [Fact]
        public void JobOfSchedulersXmlFiresAndOutlivesAStop()
        {
            // PMServerRun calls the prepare callback before it starts the service, so both of
            // these are set when the using body runs.
            string bin = null, data = null;
            using (PMServerRun server = new PMServerRun((b, d) =>
            {
                bin = b;
                data = d;
                File.Copy(typeof(MarkingJob).Assembly.Location, Path.Combine(bin, "PMServer.Tests.dll"));
                // Quartz cron with a seconds field: 0/1 fires every second, so a run should come
                // well within the 10 s wait below.
                File.WriteAllText(Path.Combine(data, "Schedulers.xml"), "<Schedulers><Schedule><Name>marking</Name><Cronstring>0/1 * * * * ?</Cronstring>" +
                    "<Assembly>PMServer.Tests</Assembly><TypeName>PMServer.Tests.MarkingJob</TypeName></Schedule></Schedulers>");
            }))
            {
                string runs = Path.Combine(bin, "job-runs.txt");
                PMServerRun.WaitFor(() => File.Exists(runs), 10);
                Assert.Contains("marking", File.ReadAllText(runs));

                server.Stop();
                XElement job = XDocument.Load(Path.Combine(data, "Schedulers.xml")).Root.Elements("Schedule").Single();
                Assert.Equal("marking", (string)job.Element("Name"));
                Assert.Equal("0/1 * * * * ?", (string)job.Element("Cronstring"));
            }
        }

        /// <summary>KD's session report and MobileAccess's login posted as application/json reach their operations, and PMServer stays up.</summary>
        [Fact]
        public void KdAndMobileAccessReadBodiesPostedAsJson()
        {
            using (PMServerRun server = new PMServerRun())
            {
                int before = server.Store.Users.Single(u => u.Id == "alice").ReportedPages;
                string session = Post("http://localhost:49506/KDService/api/session", "{\"session_info\":[{\"user_name\":\"alice\",\"serial_number\":\"STANDIN0001\"," +
                    "\"model_name\":\"StandIn MFP\",\"job_name\":\"report.pdf\",\"black_white_print_counter\":\"7\",\"date_time\":\"2024-01-01 10:00:00\"}]}");
                Assert.Contains("SUCCESS", session);
                // The posted black_white_print_counter of 7 is added to the user's count: with 12
                // pages before, 19 after.
                Assert.Equal(before + 7, server.Store.Users.Single(u => u.Id == "alice").ReportedPages);

                string mobile = XElement.Parse(Post("http://localhost:49502/MobileAccess/loginPost", "userID=alice&userPWD=alice-pw")).Value;
                Assert.Contains("\"Device_serial_id\":\"STANDIN0001\"", mobile);

                using (WebClient client = new WebClient())
                    Assert.Contains("SUCCESS", client.DownloadString("http://localhost:49506/KDService/api/about"));
            }
        }

        private static string Post(string url, string body)
        {
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                return Encoding.UTF8.GetString(client.UploadData(url, Encoding.UTF8.GetBytes(body)));
            }
        }
    }
}
