using System;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using DeviceStandIn.Services;
using Teldatra.Server.Services.UserAccess;
using Xunit;
using JobContract = Privovio.Bravalia.JobManagement.JobManagementContract;

namespace UserAccess.Tests
{
    /// <summary>The device-facing jobs of 018, each through its hosted endpoint, as a printer (the test) calls them.</summary>
    [Collection("UserAccess")]
    public class UserAccessTests
    {
        private const string JobStatusAction = "http://www.cydalio.com/ws/km-wsdl/job/job_management/job_status_information";
        private const string LogAction = "http://www.cydalio.com/ws/km-wsdl/log/log_information/log_accumulation";
        private static readonly XNamespace JobNs = "http://www.cydalio.com/ws/km-wsdl/job/job_management";
        private static readonly XNamespace LogNs = "http://www.cydalio.com/ws/km-wsdl/log/log_information";

        private readonly UserAccessHost host;

        /// <summary>
        /// xUnit supplies the collection's single shared host.
        /// </summary>
        public UserAccessTests(UserAccessHost host)
        {
            this.host = host;
        }

        private static T Call<T>(Func<authentication_authorizationClient, T> call)
        {
            // The client is built from the endpoint configuration named
            // authentication_authorization.
            authentication_authorizationClient client = new authentication_authorizationClient("authentication_authorization");
            try
            {
                return call(client);
            }
            finally
            {
                // Abort in finally drops the channel whether the call returned or threw, so no
                // client is left open between calls.
                client.Abort();
            }
        }

        private static login_systemResponse Login(string type, object info, int version = 0)
        {
            login_systemRequest request = new login_systemRequest
            {
                authentication_type = type,
                login_info = new LOGIN_INFORMATION_ENTRY { Item = info },
                serial_id = "STANDIN0001",
                login_source = "PANEL"
            };
            // The version element is sent only when versionSpecified is set, so the default of 0
            // leaves it out of the request.
            if (version > 0)
            {
                request.version = version;
                request.versionSpecified = true;
            }
            return Call(c => c.login_system(request));
        }

        private static string LoginUser(string user)
        {
            login_systemResponse response = Login("USER", new USER_INFORMATION_ENTRY { userid = user, password = user + "-pw" });
            Assert.Equal("SUCCESS", response.result);
            // Fails the test unless the login succeeded, then returns only the token string.
            return response.user_token.user_token;
        }

        private static USER_TOKEN_ENTRY Token(string token)
        {
            return new USER_TOKEN_ENTRY { user_token = token };
        }

        [Fact]
        public void UserLogsInAndReadsUserInformationAndPolicyWithTheToken()
        {
            login_systemResponse login = Login("USER", new USER_INFORMATION_ENTRY { userid = "alice", password = "alice-pw" });
            Assert.Equal("SUCCESS", login.result);
            string token = login.user_token.user_token;
            Assert.False(string.IsNullOrEmpty(token));

            get_user_informationResponse info = Call(c => c.get_user_information(new get_user_informationRequest { user_token = Token(token) }));
            Assert.Equal("SUCCESS", info.result);
            Assert.Equal("alice", info.detail_user_info.userid);
            Assert.Equal("Alice Example", info.detail_user_info.full_name);
            Assert.Equal("alice@example.com", info.detail_user_info.email_info.address);
            Assert.Equal("WRITTEN", info.detail_user_info.id_card_registration);

            get_policyResponse policy = Call(c => c.get_policy(new get_policyRequest { user_token = Token(token) }));
            Assert.Equal("SUCCESS", policy.result);
            Assert.Equal("USER", policy.policy_rule.device_access_policy.device_access_level);
            Assert.Equal(ON_OFF_TYPE.ON, policy.policy_rule.job_execution_policy.job_mono_print);
            Assert.Equal(ON_OFF_TYPE.ON, policy.policy_rule.job_execution_policy.job_full_color_print);
            Assert.Equal(ON_OFF_TYPE.OFF, policy.policy_rule.job_execution_policy.job_full_color_copy);
            Assert.Equal(ON_OFF_TYPE.OFF, policy.policy_rule.job_execution_policy.job_fax_tx);

            // The admin user's policy differs from alice's in access level and in fax
            // transmission.
            get_policyResponse admin = Call(c => c.get_policy(new get_policyRequest { user_token = Token(LoginUser("admin")) }));
            Assert.Equal("ADMINISTRATOR", admin.policy_rule.device_access_policy.device_access_level);
            Assert.Equal(ON_OFF_TYPE.ON, admin.policy_rule.job_execution_policy.job_fax_tx);
            // a policy the platform does not name stays off
            Assert.Equal(ON_OFF_TYPE.OFF, admin.policy_rule.job_execution_policy.job_mono_copy);
        }

        [Theory]
        [InlineData("USER", "alice", "alice-pw", "SUCCESS")]
        [InlineData("USER", "alice", "wrong", "INVALID_PASSWORD_ERROR")]
        [InlineData("USER", "nobody", "x", "INVALID_USERID_ERROR")]
        [InlineData("CARD", "04A1B2C3D4", "", "SUCCESS")]
        [InlineData("CARD", "FFFFFFFFFF", "", "INVALID_CARD_DATA_ERROR")]
        [InlineData("PIN", "1111", "", "SUCCESS")]
        [InlineData("PIN", "0000", "", "INVALID_PIN_DATA_ERROR")]
        [InlineData("FINGERPRINT", "alice", "", "INVALID_AUTHENTICATION_TYPE_ERROR")]
        public void LoginKindsAndRefusals(string type, string id, string password, string expected)
        {
            // Picks the login info by kind: CARD gives a card entry with the id as card_id, and
            // PIN a pin entry with the id as pin_code. Anything else, FINGERPRINT included, gives
            // a user id and password entry.
            object info = type == "CARD" ? new USER_CARD_INFORMATION_ENTRY { card_id = id, password = password }
                : type == "PIN" ? new USER_PIN_INFORMATION_ENTRY { pin_code = id }
                : (object)new USER_INFORMATION_ENTRY { userid = id, password = password };
            login_systemResponse response = Login(type, info);
            Assert.Equal(expected, response.result);
            // A non-empty token comes back exactly when the result is SUCCESS, and never with a
            // refusal.
            Assert.Equal(expected == "SUCCESS", response.user_token != null && !string.IsNullOrEmpty(response.user_token.user_token));
        }

        [Fact]
        public void KeepAliveThenLogoutEndsTheSession()
        {
            string token = LoginUser("alice");
            Assert.Equal("SUCCESS", Call(c => c.keep_alive(new keep_aliveRequest { user_token = Token(token) })).result);
            Assert.Equal("SUCCESS", Call(c => c.logout_system(new logout_systemRequest { user_token = Token(token) })).result);

            // After logout the same token is refused, both for keep_alive and for a second logout.
            Assert.Equal("INVALID_TOKEN_ERROR", Call(c => c.keep_alive(new keep_aliveRequest { user_token = Token(token) })).result);
            Assert.Equal("INVALID_TOKEN_ERROR", Call(c => c.logout_system(new logout_systemRequest { user_token = Token(token) })).result);
        }

        [Fact]
        public void UnknownTokenIsRefused()
        {
            Assert.Equal("INVALID_TOKEN_ERROR", Call(c => c.get_user_information(new get_user_informationRequest { user_token = Token("no-such-token") })).result);
            Assert.Equal("INVALID_TOKEN_ERROR", Call(c => c.release_all_jobs(new release_all_jobsRequest { user_token = Token("no-such-token") })).result);
            // An empty token string is refused just like an unknown one.
            Assert.Equal("INVALID_TOKEN_ERROR", Call(c => c.release_all_jobs(new release_all_jobsRequest { user_token = Token("") })).result);
            Assert.Equal("INVALID_TOKEN_ERROR", Call(c => c.get_user_information_set(new get_user_information_setRequest { user_token = Token("no-such-token") })).result);
        }

        [Fact]
        public void AccountingInformationGivesTheUsersLimits()
        {
            // Adds a user of its own so the account entries below touch no other test's user.
            host.AddUser("acct");
            lock (host.Store)
            {
                // The store is changed under the same lock the host's helpers take.
                var user = host.Store.Users.Single(u => u.Id == "acct");
                user.Accounts.Add(new FennoNoPlatformStandIn.Entry { Key = "TOTAL_PRINT_MODE", Value = "LIMIT" });
                user.Accounts.Add(new FennoNoPlatformStandIn.Entry { Key = "TOTAL_PRINT_COUNT", Value = "250" });
                user.Accounts.Add(new FennoNoPlatformStandIn.Entry { Key = "TOTAL_FULL_COLOR_MODE", Value = "PROHIBIT" });
                user.Accounts.Add(new FennoNoPlatformStandIn.Entry { Key = "TOTAL_FULL_COLOR_COUNT", Value = "40" });
                // A ten-character code; the reply below carries only its first eight characters,
                // ABCDEFGH.
                user.Code = "ABCDEFGHIJ";
            }
            string token = LoginUser("acct");

            get_accounting_informationResponse response = Call(c => c.get_accounting_information(new get_accounting_informationRequest { user_token = Token(token) }));
            Assert.Equal("SUCCESS", response.result);
            ACCOUNT_INFORMATION_ENTRY account = response.accout_information;
            // 42 is the AccountCodeNumber every user added through AddUser gets.
            Assert.Equal(42, account.unacquired_account_code_number);
            Assert.Equal("ABCDEFGH", account.group.code);
            RESTRICTION_SETTING_ENTRY total = account.limit.limit_setting.Single(l => l.kind == "PRINTER_TOTAL");
            Assert.Equal("LIMIT", total.mode);
            Assert.Equal(250u, total.count);
            RESTRICTION_SETTING_ENTRY color = account.limit.limit_setting.Single(l => l.kind == "PRINTER_COLOR");
            Assert.Equal("PROHIBIT", color.mode);
            // PROHIBIT comes back with count 0 even though the stored count is 40.
            Assert.Equal(0u, color.count);
            // A kind with no stored entries comes back with mode NONE.
            Assert.Equal("NONE", account.limit.limit_setting.Single(l => l.kind == "COPY_TOTAL").mode);
        }

        [Fact]
        public void ReleaseAllJobsReleasesTheUsersWaitingJobs()
        {
            host.AddUser("rel", "rel-1", "rel-2");
            host.AddUser("other", "other-1");
            string token = LoginUser("rel");

            release_all_jobsResponse response = Call(c => c.release_all_jobs(new release_all_jobsRequest { user_token = Token(token) }));
            Assert.Equal("SUCCESS", response.result);
            // Both of rel's jobs move to Processing, while the other user's job stays Waiting.
            Assert.Equal("Processing", host.JobStatus("rel-1"));
            Assert.Equal("Processing", host.JobStatus("rel-2"));
            Assert.Equal("Waiting", host.JobStatus("other-1"));
        }

        [Fact]
        public void DeviceReportsJobStatus()
        {
            report_job_status_informationRequest request = new report_job_status_informationRequest
            {
                information = new JOB_STATUS_INFORMATION_EVENT_ENTRY
                {
                    identification_information = new IDENTIFICATION_ENTRY { serial_number = "STANDIN0001", job_number = 57, job_name = "MyPrint-1234", login_user_name = "alice" },
                    job_status = new JOB_STATUS_ENTRY { status = "COMPLETED", complete_information = "OK" }
                }
            };
            Assert.Equal("SUCCESS", Call(c => c.report_job_status_information(request)).result);

            // an event without its job status block is answered INTERNAL_ERROR, one without identification just acknowledged
            request.information.job_status = null;
            Assert.Equal("INTERNAL_ERROR", Call(c => c.report_job_status_information(request)).result);
            // This third call carries neither block and is still answered SUCCESS.
            request.information.identification_information = null;
            Assert.Equal("SUCCESS", Call(c => c.report_job_status_information(request)).result);
        }

        [Fact]
        public void FeliCaCardLoginOverRest()
        {
            // Unit=SALES is accepted, and the body is the plain text res=00.
            Assert.Equal("res=00", PostForm("http://localhost:48391/FeliCa/login", "IDm=0123456789ABCDEF&EMP=alice&Unit=SALES"));
            // a refused login is an error answer, not res=00
            WebException refused = Assert.Throws<WebException>(() => PostForm("http://localhost:48391/FeliCa/login", "IDm=0123456789ABCDEF&EMP=alice&Unit=IT"));
            // WebClient raises a WebException for the error status; its Response carries the 500
            // status code.
            Assert.Equal(HttpStatusCode.InternalServerError, ((HttpWebResponse)refused.Response).StatusCode);
        }

        [Fact]
        public void IppReceiverSpoolsThePrintData()
        {
            string file = PostIpp("http://localhost:48392/ipp/print", "ipp-job");
            // The plain IPP receiver leaves no .copy file beside the spool file.
            Assert.False(File.Exists(file + ".copy"));
        }

        [Fact]
        public void IppsReceiverSpoolsThePrintData()
        {
            string file = PostIpp("http://localhost:48393/ipps/print", "ipps-job");
            // The IPPS receiver does leave a .copy file beside the spool file.
            Assert.True(File.Exists(file + ".copy"));
        }

        [Theory]
        [InlineData("http://localhost:48392/ipp/print", "ipp-bare-job")]
        [InlineData("http://localhost:48393/ipps/print", "ipps-bare-job")]
        public void PrintDataThatStartsWithTheUelIsSpooled(string url, string jobName)
        {
            // Bare data has nothing before the UEL; PostIpp's own asserts make up the whole test.
            PostIpp(url, jobName, true);
        }

        /// <summary>Posts IPP print data (an IPP header, then the PJL job from the UEL on; bare: the job alone, from the UEL's
        /// "%" on) and returns the platform's spool file of the job it created: owner and name read from the PJL, content from the UEL on.</summary>
        private string PostIpp(string url, string jobName, bool bare = false)
        {
            // The job begins and ends with the UEL, ESC followed by %-12345X; the user and job
            // names set here are what the spooled job is expected to carry.
            string pjl = "\u001b%-12345X@PJL JOB\r\n@PJL SET USERNAME=\"alice\"\r\n@PJL SET JOBNAME=\"" + jobName + "\"\r\n@PJL ENTER LANGUAGE=PCL\r\nDATA\u001b%-12345X";
            if (bare)
            {
                // Drops the leading ESC, so bare data starts at the UEL's "%".
                pjl = pjl.Substring(1);
            }
            // Every character is below 128, so ASCII gives one byte per character; only the
            // non-bare body gets the fixed four-byte prefix and the IPP-HEADER text in front.
            byte[] body = Encoding.ASCII.GetBytes((bare ? "" : "\u0002\u0000\u0000\u0002IPP-HEADER") + pjl);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/ipp";
            using (Stream stream = request.GetRequestStream()) stream.Write(body, 0, body.Length);
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                // The receiver answers with an IPP content type for both variants.
                Assert.Equal("application/ipp", response.ContentType);
            }
            FennoNoPlatformStandIn.StoredJob job;
            lock (host.Store)
            {
                // The job is found by the JOBNAME from the PJL, so each call needs a name that no
                // other job in the shared store has.
                job = host.Store.Jobs.Single(j => j.Name == jobName);
            }
            Assert.Equal("alice", job.Owner);
            Assert.Equal("127.0.0.1", job.ClientIp);
            // The spool file holds exactly the PJL part that was posted, without the header; for
            // bare data that is the text without the ESC.
            Assert.Equal(pjl, File.ReadAllText(job.FileLocation, Encoding.ASCII));
            return job.FileLocation;
        }

        private static string PostForm(string url, string form)
        {
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                // UploadString posts the form and returns the response body as a string.
                return client.UploadString(url, form);
            }
        }

        [Fact]
        public void DeviceLoginSubscribesToJobStatusEventsThatReachTheCallback()
        {
            host.AddUser("sub", "sub-job");
            // a version 3 device is subscribed to when it logs a user in
            login_systemResponse login = Login("USER", new USER_INFORMATION_ENTRY { userid = "sub", password = "sub-pw" }, 3);
            Assert.Equal("SUCCESS", login.result);
            XElement subscription;
            lock (host.Device.State.Sync)
            {
                subscription = host.Device.State.Root.Element("subscriptions").Elements().Single(s => (string)s.Attribute("filter") == JobStatusAction);
            }
            // Job status events are to go to the callback hosting on port 48395.
            Assert.Equal("http://127.0.0.1:48395/JobManagementCallback/", (string)subscription.Attribute("notify_to"));

            // the device sends the job status event of a released job to the subscriber
            XElement statusEvent = new XElement(JobNs + "job_status_informationEvent",
                new XElement(JobNs + "information",
                    new XElement(JobNs + "identification_information",
                        new XElement(JobNs + "serial_number", "STANDIN0001"),
                        new XElement(JobNs + "job_number", "57"),
                        new XElement(JobNs + "job_id", "12"),
                        new XElement(JobNs + "job_name", "sub-job.pdf"),
                        new XElement(JobNs + "job_reference_id", "session-1|sub-job")),
                    new XElement(JobNs + "job_status",
                        new XElement(JobNs + "status", "COMPLETED"),
                        new XElement(JobNs + "complete_information", "OK"))));
            // Notify returns the addresses the event reached, which must include the callback. The
            // text after the bar in job_reference_id is the id of the job added above, and that
            // platform job ends up Released.
            Assert.Contains("http://127.0.0.1:48395/JobManagementCallback/", EventingService.Notify(host.Device.State, JobStatusAction, statusEvent));
            Assert.Equal("Released", host.JobStatus("sub-job"));
        }

        [Theory]
        [InlineData("PROCESSING", "", "Processing")]
        [InlineData("COMPLETED", "CANCEL", "Cancelled")]
        [InlineData("COMPLETED", "NG", "Cancelled")]
        [InlineData("COMPLETED", "OTHER", "Waiting")]
        public void JobStatusCallbackReportsTheDevicesStatusToThePlatform(string status, string completion, string platformStatus)
        {
            // Job and user names derive from the data row: PROCESSING with an empty completion
            // gives job cb-PROCESSING- owned by user cb-cb-PROCESSING-, so each row works on its
            // own job.
            string job = "cb-" + status + "-" + completion;
            host.AddUser("cb-" + job, job);
            // Calls the callback endpoint directly, as a device would, with no subscription in
            // between.
            ChannelFactory<JobContract.job_managementCallback> factory = new ChannelFactory<JobContract.job_managementCallback>(
                new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:48395/JobManagementCallback/"));
            try
            {
                factory.CreateChannel().job_status_information(new JobContract.job_status_informationEvent1(new JobContract.job_status_informationEvent
                {
                    information = new JobContract.JOB_STATUS_INFORMATION_EVENT_ENTRY
                    {
                        identification_information = new JobContract.IDENTIFICATION_ENTRY { serial_number = "STANDIN0001", job_number = 3, job_reference_id = "session-2|" + job },
                        job_status = new JobContract.JOB_STATUS_ENTRY { status = status, complete_information = completion }
                    }
                }));
            }
            finally
            {
                factory.Abort();
            }
            // The mapping traced by the rows: PROCESSING gives Processing, COMPLETED with CANCEL
            // or NG gives Cancelled, and COMPLETED with any other completion leaves the job
            // Waiting.
            Assert.Equal(platformStatus, host.JobStatus(job));
        }

        [Fact]
        public void SubscriptionsLeaveTheProcessCertificateCheckAlone()
        {
            // Starts from no process-wide callback, so the final check sees any callback the
            // subscribers leave behind.
            ServicePointManager.ServerCertificateValidationCallback = null;
            // each second subscription asks the device for the status of the first
            Assert.True(Teldatra.Server.Device.JobManagement.Subscriber.ForceSubscribe("127.0.0.1"));
            Assert.True(Teldatra.Server.Device.JobManagement.Subscriber.Subscribe("127.0.0.1"));
            Assert.True(Teldatra.Server.Device.DeviceLogInformation.Subscriber.ForceSubscribe("127.0.0.1"));
            Assert.True(Teldatra.Server.Device.DeviceLogInformation.Subscriber.Subscribe("127.0.0.1"));
            // Still null, so none of the four subscriptions left a certificate validation callback
            // set for the process.
            Assert.Null(ServicePointManager.ServerCertificateValidationCallback);
        }

        [Fact]
        public void LogSubscriptionsOfTwoDevicesKeepTheirOwnIdentifiers()
        {
            Assert.True(Teldatra.Server.Device.DeviceLogInformation.Subscriber.ForceSubscribe("127.0.0.1"));
            Assert.True(Teldatra.Server.Device.DeviceLogInformation.Subscriber.ForceSubscribe("localhost"));
            string first, second;
            Assert.True(Teldatra.Server.Device.DeviceLogInformation.Subscriber.Subscribed.TryGetValue("127.0.0.1", out first));
            Assert.True(Teldatra.Server.Device.DeviceLogInformation.Subscriber.Subscribed.TryGetValue("localhost", out second));
            // Each host key keeps its own subscription identifier rather than sharing one.
            Assert.NotEqual(first, second);
        }

        [Fact]
        public void LogSubscriptionDeliversLogEventsToTheLogCallback()
        {
            Assert.True(Teldatra.Server.Device.DeviceLogInformation.Subscriber.ForceSubscribe("127.0.0.1"));

            // A log event whose serial number and type the log callback is expected to write to
            // the log.
            XElement logEvent = new XElement(LogNs + "log_accumulationEvent",
                new XElement(LogNs + "information",
                    new XElement(LogNs + "serial_number", "LOGDEVICE42"),
                    new XElement(LogNs + "type", "PRINT_JOB_LOG")));
            // 002 names this machine's own address (Utils.GetLocalIpAddress) as where the events go
            Assert.Contains("http://" + Privovio.Common.Utils.GetLocalIpAddress() + ":48394/LogInformationCallback/", EventingService.Notify(host.Device.State, LogAction, logEvent));
            // The log entry may appear only after Notify returns, so the test polls the captured
            // log up to 50 times at 100 ms, about five seconds, before the final asserts.
            for (int i = 0; i < 50 && !host.Logged("sSerialNumber - LOGDEVICE42"); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(host.Logged("sSerialNumber - LOGDEVICE42"));
            // Both the serial number and the type from the event appear in the log.
            Assert.True(host.Logged("sType - PRINT_JOB_LOG"));
        }
    }
}
