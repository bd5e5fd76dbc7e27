/*
 * Drives the spooler started by the shared SpoolerHost fixture through its WCF endpoints. The
 * tests cover service info, system settings, the device contract (listing, paging, searching,
 * releasing, deleting and locking jobs) and the job_data contract. They also call
 * FileProcessingPipeline directly on files in the host's data folder. Every test makes fresh
 * PrintUsers with random MOIDs, so only the jobs it writes itself belong to its users, even though
 * all tests share one spool folder. The last test stops and restarts hosting on the shared host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Talmezo.Server.DeviceContract;
using Talmezo.Server.JobManage;
using Talmezo.Server.SpoolerContract;
using Teldatra.Server.SystemSettings;
using Xunit;
using JobDataContract = Talmezo.Server.DeviceJobDataContract;

namespace Spooler.Tests
{
    /// <summary>
    /// The "Spooler" collection creates one SpoolerHost for all its tests and passes it to this
    /// constructor.
    /// </summary>
    [Collection("Spooler")]
    public class SpoolerServiceTests
    {
        /// <summary>
        /// Device calls report outcomes in their result string rather than by exceptions; anything
        /// other than this value names the error.
        /// </summary>
        private const string Success = "SUCCESS";
        private readonly SpoolerHost m_host;

        public SpoolerServiceTests(SpoolerHost host)
        {
            m_host = host;
        }

        [Fact]
        public void ServiceInfoIsServedWithTheEventPort()
        {
            // The channel address is resolved against the host's BaseAddress.
            IServiceInfo info = m_host.Channel<IServiceInfo>("ServiceInfo");
            Assert.Equal(47811, Convert.ToInt32(info.GetServiceInfoByKey("EventPort")));
            Assert.Equal(1, info.Ping());
        }

        [Fact]
        public void SettingsAreSetReadBackAndCarryTheSpoolerDefaults()
        {
            ISystemSettings settings = m_host.Channel<ISystemSettings>("SystemSettings");
            // A key used only by this test, so setting it does not disturb the spooler's own
            // options.
            Assert.True(settings.SetOption("SpoolerTests.Option", "42"));
            Assert.Equal("42", settings.GetOption("SpoolerTests.Option"));
            // The 7-day retention default is also what the listing test relies on for its expired
            // job and expiration date.
            Assert.Equal("7", settings.GetOption("JobSetting.JobRetentionDays"));
            // The service path is the data directory the host set up with
            // Configuration.Initialize.
            Assert.Equal(Privovio.Base.Configuration.Configuration.DataDirectory, settings.GetServicePath());
        }

        [Fact]
        public void MailServerConnectionIsTested()
        {
            ISystemSettings settings = m_host.Channel<ISystemSettings>("SystemSettings");
            // This listener never sends a greeting, so the test expects a plain TCP connection to
            // count as success.
            TcpListener mailServer = new TcpListener(IPAddress.Loopback, 0);
            mailServer.Start();
            int port = ((IPEndPoint)mailServer.LocalEndpoint).Port;
            try
            {
                Assert.True(settings.TestMailServerConnection("127.0.0.1", port));
            }
            finally
            {
                mailServer.Stop();
            }
            // Once the listener is stopped the same port refuses connections, so the check is
            // expected to fail.
            Assert.False(settings.TestMailServerConnection("127.0.0.1", port));
        }

        [Fact]
        public void DeviceListsTheUsersReadyJobs()
        {
            // Random MOIDs keep jobs left by other tests out of these users' listings.
            PrintUser alice = new PrintUser(), bob = new PrintUser();
            SpoolJob report = new SpoolJob(m_host, alice, "Report", "A4");
            // Backdating by an hour fixes the times checked later through received_time and
            // expiration_date.
            File.SetLastWriteTime(report.Path, DateTime.Now.AddHours(-1));
            // An unknown paper name is expected to be reported as "AUTO".
            SpoolJob invoice = new SpoolJob(m_host, alice, "Invoice", "NO_SUCH_PAPER");
            SpoolJob expired = new SpoolJob(m_host, alice, "Old");
            // Eight days is past the 7-day retention, so this job is not counted. The count of 2
            // covers Report and Invoice; the second user's job is not included.
            File.SetLastWriteTime(expired.Path, DateTime.Now.AddDays(-8));
            new SpoolJob(m_host, bob, "Bobs");
            spoolerClient device = m_host.Device();

            get_job_information_countResponse count = device.get_job_information_count(new get_job_information_countRequest { user_token = alice.Token });
            Assert.Equal(Success, count.result);
            Assert.Equal(2, count.count);

            // The list token fixes a listing whose default order is expected to be Invoice, then
            // Report.
            create_job_information_list_tokenResponse list = device.create_job_information_list_token(new create_job_information_list_tokenRequest { user_token = alice.Token });
            Assert.Equal(Success, list.result);
            Assert.Equal(2, list.count);
            get_ready_job_information_listResponse page = device.get_ready_job_information_list(new get_ready_job_information_listRequest { user_token = alice.Token, job_list_token = list.job_list_token, index = 0, number = 10 });
            Assert.Equal(Success, page.result);
            Assert.Equal(new[] { "Invoice", "Report" }, page.job_information_list.Select(j => j.job_name));
            JOB_INFORMATION_ENTRY entry = page.job_information_list[1];
            // The device sees the job by its Guid without hyphens.
            Assert.Equal(report.DeviceId, entry.identification_information.id);
            Assert.Matches("^[0-9]{5}$", entry.friendly_id);
            Assert.Equal("A4", entry.paper_size);
            Assert.Equal("AUTO", page.job_information_list[0].paper_size);
            // Colour mode, duplex and page count come from SpoolJob.Tail's footer comments; pages
            // = Color 1 + Mono 2 = 3.
            Assert.Equal("FULL_COLOR", entry.color_mode);
            Assert.Equal("DUPLEX", entry.duplex);
            Assert.Equal(3, entry.pages);
            // The size is the spooled file's full length in bytes.
            Assert.Equal((int)new FileInfo(report.Path).Length, entry.size);
            // Years are counted from 1900. The expiration day is the receive time plus the 7-day
            // retention.
            Assert.Equal(DateTime.Now.AddHours(-1).Year - 1900, entry.received_time.year);
            Assert.Equal(DateTime.Now.AddHours(-1).AddDays(7).Day, entry.expiration_date.day);

            search_index_by_job_nameResponse search = device.search_index_by_job_name(new search_index_by_job_nameRequest { user_token = alice.Token, job_list_token = list.job_list_token, job_name = "Report" });
            Assert.Equal(Success, search.result);
            // The index refers to the list token's order, where Report sits at 1.
            Assert.Equal(1, search.index);

            // With descending name order, Report comes first, and number = 1 returns just that
            // entry.
            create_job_information_list_tokenResponse byName = device.create_job_information_list_token(new create_job_information_list_tokenRequest { user_token = alice.Token, sort_type = "JOB_NAME_DESC" });
            Assert.Equal("Report", device.get_ready_job_information_list(new get_ready_job_information_listRequest { user_token = alice.Token, job_list_token = byName.job_list_token, index = 0, number = 1 }).job_information_list.Single().job_name);

            Assert.Equal(Success, device.destroy_job_information_list_token(new destroy_job_information_list_tokenRequest { user_token = alice.Token, job_list_token = list.job_list_token }).result);
            // Once a list token is destroyed, paging with it is refused.
            Assert.Equal("INVALID_JOB_LIST_TOKEN_ERROR", device.get_ready_job_information_list(new get_ready_job_information_listRequest { user_token = alice.Token, job_list_token = list.job_list_token, index = 0, number = 10 }).result);
        }

        [Fact]
        public void DeviceListRequestsAreChecked()
        {
            PrintUser alice = new PrintUser(), bob = new PrintUser();
            new SpoolJob(m_host, alice, "Only");
            spoolerClient device = m_host.Device();
            int token = device.create_job_information_list_token(new create_job_information_list_tokenRequest { user_token = alice.Token }).job_list_token;
            Func<USER_TOKEN_ENTRY, int, int, string> page = (user, index, number) => device.get_ready_job_information_list(
                new get_ready_job_information_listRequest { user_token = user, job_list_token = token, index = index, number = number }).result;

            // The list holds one job, so index 1 and index -1 are both out of bounds.
            Assert.Equal("INDEX_OUT_OF_BOUNDARY_ERROR", page(alice.Token, 1, 1));
            Assert.Equal("INDEX_OUT_OF_BOUNDARY_ERROR", page(alice.Token, -1, 1));
            // A page size of zero is rejected as a value error, not a bounds error.
            Assert.Equal("INVALID_VALUE_ERROR", page(alice.Token, 0, 0));
            // A list token works only with the user token that created it.
            Assert.Equal("INVALID_JOB_LIST_TOKEN_ERROR", page(bob.Token, 0, 1));
            // Both an unreadable user token and a null one are rejected before the list token is
            // looked at.
            Assert.Equal("INVALID_TOKEN_ERROR", page(new USER_TOKEN_ENTRY { user_token = "no token" }, 0, 1));
            Assert.Equal("INVALID_TOKEN_ERROR", page(null, 0, 1));
            // Only known sort names are accepted; "SIZE" is not one of them.
            Assert.Equal("INVALID_VALUE_ERROR", device.create_job_information_list_token(new create_job_information_list_tokenRequest { user_token = alice.Token, sort_type = "SIZE" }).result);
            Assert.Equal("JOB_NOT_FOUND_ERROR", device.search_index_by_job_name(new search_index_by_job_nameRequest { user_token = alice.Token, job_list_token = token, job_name = "Missing" }).result);
            // A user with no jobs gets a count of 0, not an error.
            Assert.Equal(0, device.get_job_information_count(new get_job_information_countRequest { user_token = bob.Token }).count);
        }

        [Fact]
        public void DeviceReleasesAJobInChunksWithItsReferenceId()
        {
            PrintUser alice = new PrintUser();
            // The 150000-byte body forces several chunks. The stale reference id in the header is
            // expected to be replaced on release.
            SpoolJob job = new SpoolJob(m_host, alice, "Big", bodySize: 150000, extraHeader: "@PJL SET JOBREFERENCEID=\"stale|job\"\r\n");
            spoolerClient device = m_host.Device();

            prepare_get_job_dataResponse prepared = device.prepare_get_job_data(new prepare_get_job_dataRequest { user_token = alice.Token, job_identification = new JOB_IDENTIFICATION_ENTRY { id = job.DeviceId } });
            Assert.Equal(Success, prepared.result);

            List<byte> data = new List<byte>();
            List<string> results = new List<string>();
            get_job_data_chunkResponse chunk;
            // Chunks are read while the result is SUCCESS. The final call returns ALL_GET_COMPLETE
            // with the last data, which is still appended, so three calls are expected.
            do
            {
                chunk = device.get_job_data_chunk(new get_job_data_chunkRequest { user_token = alice.Token, job_data_token = prepared.job_data_token });
                results.Add(chunk.result);
                data.AddRange(chunk.data.Value);
            } while (chunk.result == Success);

            Assert.Equal(new[] { Success, Success, "ALL_GET_COMPLETE" }, results);
            // The expected stream drops the stale line and inserts "moid|jobId" just before ENTER
            // LANGUAGE, with the MOID in lower-case hex as PrintUser writes it.
            string head = job.Head.Replace("@PJL SET JOBREFERENCEID=\"stale|job\"\r\n", "");
            string moid = BitConverter.ToString(alice.Moid).Replace("-", "").ToLowerInvariant();
            byte[] expected = SpoolJob.Bytes(head + "@PJL SET JOBREFERENCEID=\"" + moid + "|" + job.Id + "\"\r\n" + SpoolJob.EnterLanguage, job.Body, job.Tail);
            // The prepared size is the rewritten stream's length, not the file's.
            Assert.Equal(expected.Length, prepared.size);
            Assert.Equal(expected, data.ToArray());
            // After the complete read, the data token no longer works.
            Assert.Equal("INVALID_JOB_DATA_TOKEN_ERROR", device.get_job_data_chunk(new get_job_data_chunkRequest { user_token = alice.Token, job_data_token = prepared.job_data_token }).result);
            // Releasing a job leaves its spool file in place.
            Assert.True(File.Exists(job.Path));
        }

        [Fact]
        public void JobDataIsReadByOffsetUntilCancelled()
        {
            PrintUser alice = new PrintUser(), bob = new PrintUser();
            SpoolJob job = new SpoolJob(m_host, alice, "Paged");
            spoolerClient device = m_host.Device();
            JobDataContract.job_data jobData = m_host.Channel<JobDataContract.job_data>("job_data");
            // Another user cannot prepare this job; it is reported as not found.
            Assert.Equal("JOB_NOT_FOUND_ERROR", device.prepare_get_job_data(new prepare_get_job_dataRequest { user_token = bob.Token, job_identification = new JOB_IDENTIFICATION_ENTRY { id = job.DeviceId } }).result);
            prepare_get_job_dataResponse prepared = device.prepare_get_job_data(new prepare_get_job_dataRequest { user_token = alice.Token, job_identification = new JOB_IDENTIFICATION_ENTRY { id = job.DeviceId } });
            // The job_data contract wraps each request in a Request1 message and returns the
            // response inside a field.
            Func<PrintUser, DATA_INDEX_ENTRY, JobDataContract.get_job_data_chunk_by_offsetResponse> read = (user, index) => jobData.get_job_data_chunk_by_offset(
                new JobDataContract.get_job_data_chunk_by_offsetRequest1(new JobDataContract.get_job_data_chunk_by_offsetRequest { user_token = user.Token, job_data_token = prepared.job_data_token, data_index = index })).get_job_data_chunk_by_offsetResponse;

            // Offset 10, size 20 falls inside the unchanged start of the header, so the bytes are
            // Head's bytes 10 to 29.
            JobDataContract.get_job_data_chunk_by_offsetResponse middle = read(alice, new DATA_INDEX_ENTRY { offset = 10, size = 20 });
            Assert.Equal(Success, middle.result);
            Assert.Equal(Encoding.ASCII.GetBytes(job.Head).Skip(10).Take(20), middle.data.Value);
            // Asking 100 bytes from five before the end returns only those last five bytes of Tail
            // and reports completion.
            JobDataContract.get_job_data_chunk_by_offsetResponse last = read(alice, new DATA_INDEX_ENTRY { offset = prepared.size - 5, size = 100 });
            Assert.Equal("ALL_GET_COMPLETE", last.result);
            Assert.Equal(Encoding.ASCII.GetBytes(job.Tail).Skip(job.Tail.Length - 5), last.data.Value);
            // An offset past the end is out of bounds.
            Assert.Equal("INDEX_OUT_OF_BOUNDARY_ERROR", read(alice, new DATA_INDEX_ENTRY { offset = prepared.size + 1, size = 1 }).result);
            Assert.Equal("INVALID_VALUE_ERROR", read(alice, null).result);
            // The data token is tied to the user who prepared it.
            Assert.Equal("INVALID_JOB_DATA_TOKEN_ERROR", read(bob, new DATA_INDEX_ENTRY { offset = 0, size = 1 }).result);
            // A whole-job read returns all prepared.size bytes in one response.
            JobDataContract.get_job_data_chunkResponse whole = jobData.get_job_data_chunk(new JobDataContract.get_job_data_chunkRequest1(
                new JobDataContract.get_job_data_chunkRequest { user_token = alice.Token, job_data_token = prepared.job_data_token })).get_job_data_chunkResponse;
            Assert.Equal("ALL_GET_COMPLETE", whole.result);
            Assert.Equal(prepared.size, whole.data.Value.Length);

            // The complete read has already ended the token, so cancelling it fails; a fresh
            // prepare gives a token that can be cancelled, after which reads fail.
            Assert.Equal("INVALID_JOB_DATA_TOKEN_ERROR", device.cancel_get_job_data(new cancel_get_job_dataRequest { user_token = alice.Token, job_data_token = prepared.job_data_token }).result);
            prepared = device.prepare_get_job_data(new prepare_get_job_dataRequest { user_token = alice.Token, job_identification = new JOB_IDENTIFICATION_ENTRY { id = job.DeviceId } });
            Assert.Equal(Success, device.cancel_get_job_data(new cancel_get_job_dataRequest { user_token = alice.Token, job_data_token = prepared.job_data_token }).result);
            Assert.Equal("INVALID_JOB_DATA_TOKEN_ERROR", read(alice, new DATA_INDEX_ENTRY { offset = 0, size = 1 }).result);
        }

        [Fact]
        public void DeviceDeletesOnlyTheUsersJob()
        {
            PrintUser alice = new PrintUser(), bob = new PrintUser();
            SpoolJob job = new SpoolJob(m_host, alice, "Done");
            spoolerClient device = m_host.Device();
            Func<PrintUser, string> delete = user => device.delete_job(new delete_jobRequest { user_token = user.Token, job_identification = new JOB_IDENTIFICATION_ENTRY { id = job.DeviceId } }).result;

            // Another user's delete reports not found and leaves the file in place.
            Assert.Equal("JOB_NOT_FOUND_ERROR", delete(bob));
            Assert.True(File.Exists(job.Path));
            Assert.Equal(Success, delete(alice));
            Assert.False(File.Exists(job.Path));
            Assert.Equal(0, device.get_job_information_count(new get_job_information_countRequest { user_token = alice.Token }).count);
            // A second delete by the owner finds nothing.
            Assert.Equal("JOB_NOT_FOUND_ERROR", delete(alice));
        }

        [Fact]
        public void JobListIsLockedByOneMutex()
        {
            PrintUser alice = new PrintUser(), bob = new PrintUser();
            spoolerClient device = m_host.Device();

            // Locking is per user: the owner cannot lock twice, but another user can take their
            // own lock at the same time.
            lock_job_listResponse locked = device.lock_job_list(new lock_job_listRequest { user_token = alice.Token });
            Assert.Equal(Success, locked.result);
            Assert.Equal("JOB_LIST_LOCKED_ERROR", device.lock_job_list(new lock_job_listRequest { user_token = alice.Token }).result);
            Assert.Equal(Success, device.lock_job_list(new lock_job_listRequest { user_token = bob.Token }).result);
            // Keeping the lock requires the exact mutex value returned by lock_job_list.
            Assert.Equal("INVALID_MUTEX_ERROR", device.keep_job_list_locked(new keep_job_list_lockedRequest { user_token = alice.Token, mutex = locked.mutex + 1 }).result);
            Assert.Equal(Success, device.keep_job_list_locked(new keep_job_list_lockedRequest { user_token = alice.Token, mutex = locked.mutex }).result);
            // The mutex is only valid together with the user who obtained it.
            Assert.Equal("INVALID_MUTEX_ERROR", device.unlock_job_list(new unlock_job_listRequest { user_token = bob.Token, mutex = locked.mutex }).result);
            Assert.Equal(Success, device.unlock_job_list(new unlock_job_listRequest { user_token = alice.Token, mutex = locked.mutex }).result);
            // After unlocking, the old mutex is no longer valid, and the list can be locked again.
            Assert.Equal("INVALID_MUTEX_ERROR", device.unlock_job_list(new unlock_job_listRequest { user_token = alice.Token, mutex = locked.mutex }).result);
            Assert.Equal(Success, device.lock_job_list(new lock_job_listRequest { user_token = alice.Token }).result);
        }

        [Fact]
        public void PjlJobLosesOnlyItsStaleReferenceIdLine()
        {
            // The file lives in the data folder rather than the spool folder, so it never shows up
            // in device listings.
            string prn = Path.Combine(m_host.DataPath, "job.prn");
            string body = string.Concat(Enumerable.Repeat("@page ", 200)) + "\u001b%-12345X@PJL EOJ\r\n";
            // The header mixes line ends: CR CR LF after the stale line, CRLF after the job name,
            // and a bare LF after ENTER LANGUAGE.
            File.WriteAllText(prn, "\u001b%-12345X@PJL\r\n@PJL SET JOBREFERENCEID=\"stale|job\"\r\r\n@PJL SET JOBNAME=\"Report\"\r\n@PJL ENTER LANGUAGE=PCL\n" + body);

            // Rewrites the file in place with the reference id "moid|job". The checks expect the
            // stale line gone, the job name kept, and everything from "=PCL\n" on unchanged.
            new FileProcessingPipeline(PipeFileType.REGULAR, PipeCompressMethod.NONE).Process("job", prn, "moid|job");

            string result = File.ReadAllText(prn);
            Assert.DoesNotContain("stale", result);
            Assert.Contains("@PJL SET JOBNAME=\"Report\"\r\n", result);
            Assert.EndsWith("=PCL\n" + body, result);
        }

        [Fact]
        public void PjlJobWithLineFeedOnlyLineEndsKeepsAllItsBytes()
        {
            string prn = Path.Combine(m_host.DataPath, "lf.prn");
            foreach (int pages in new[] { 10, 300 })
            {
                // With LF-only line ends, the file is expected back byte for byte, stale line
                // included. Both a 10-page and a 300-page body are tried on the same path.
                string job = "\u001b%-12345X@PJL\n@PJL SET JOBREFERENCEID=\"stale|job\"\n@PJL ENTER LANGUAGE=PCL\n" + string.Concat(Enumerable.Repeat("@page ", pages));
                File.WriteAllText(prn, job);

                new FileProcessingPipeline(PipeFileType.REGULAR, PipeCompressMethod.NONE).Process("job", prn, "moid|job");

                Assert.Equal(job, File.ReadAllText(prn));
            }
        }

        [Fact]
        public void XpsJobGetsItsReferenceIdInThePrintTicket()
        {
            string xps = Path.Combine(m_host.DataPath, "job.xps");
            // A minimal XPS package holding only a print ticket with no content.
            using (ZipArchive zip = ZipFile.Open(xps, ZipArchiveMode.Create))
            {
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("Metadata/Job_PT.xml").Open()))
                {
                    writer.Write("<psf:PrintTicket xmlns:psf=\"http://schemas.microsoft.com/windows/2003/08/printing/printschemaframework\" "
                        + "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" version=\"1\" />");
                }
            }

            new FileProcessingPipeline(PipeFileType.XPS, PipeCompressMethod.NONE).Process("job", xps, "moid|job");

            // The entry is found by its name ending, ignoring case, and the reference id is
            // expected as the text of a psf:Value.
            using (ZipArchive zip = ZipFile.OpenRead(xps))
            using (StreamReader reader = new StreamReader(zip.Entries.Single(e => e.FullName.EndsWith("Job_PT.xml", StringComparison.OrdinalIgnoreCase)).Open()))
            {
                Assert.Contains(">moid|job</psf:Value>", reader.ReadToEnd());
            }
        }

        [Fact]
        public void StoppedSpoolerTakesNoRequestsUntilStartedAgain()
        {
            // This stops the shared host, so the finally block restarts it; later tests in the
            // collection then still reach the service.
            Talmezo.Server.SpoolerService.Hosting.Stop(null);
            try
            {
                // ThrowsAny also accepts subclasses of CommunicationException, such as
                // EndpointNotFoundException.
                Assert.ThrowsAny<System.ServiceModel.CommunicationException>(() => m_host.Channel<IServiceInfo>("ServiceInfo").Ping());
            }
            finally
            {
                Talmezo.Server.SpoolerService.Hosting.Start(null);
            }
            // After the restart, a new channel gets an answer again.
            Assert.Equal(1, m_host.Channel<IServiceInfo>("ServiceInfo").Ping());
        }
    }
}
