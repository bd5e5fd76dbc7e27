using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using Talmezo.Server.SpoolerContract;
using Teldatra.Server.Services.DataContract;
using Teldatra.Server.Services.DriverAccess;
using Teldatra.Server.Services.UserAccess;
using Thrift.Protocol;
using Thrift.Transport;
using Weldeto.Server;
using Xunit;
using JobContract = Privovio.Bravalia.JobManagement.JobManagementContract;
using LogContract = Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract;

namespace PMServer.Tests
{
    public class PMServerTests
    {
        /// <summary>
        /// PMServer started with mono-service: OnStart brings up every hosting it names, each endpoint answers a call from outside
        /// the process, and SIGTERM runs OnStop (seen in its log) and ends the process.
        /// </summary>
        [Fact]
        public void ServiceStartsEveryEndpointAnswersAndStops()
        {
            using (PMServerRun server = new PMServerRun())
            {
                // UserAccess (SOAP): a device logs a user in
                login_systemResponse login = Service<authentication_authorization>.Call("http://localhost:49500/ws/user_manager/authentication_authorization",
                    c => c.login_system(new login_systemRequest1(new login_systemRequest
                    {
                        authentication_type = "USER",
                        login_info = new LOGIN_INFORMATION_ENTRY { Item = new USER_INFORMATION_ENTRY { userid = "alice", password = "alice-pw" } },
                        serial_id = "STANDIN0001",
                        login_source = "PANEL"
                    }))).login_systemResponse;
                Assert.Equal("SUCCESS", login.result);

                // DriverAccess (SOAP): the user's devices, asked with the platform's user token (the one a driver holds)
                List<Device> devices = Service<IDriverAccessService>.Call("http://localhost:49501/ws/user_manager/DriverAccess",
                    c => c.GetDevices(server.Store.Users.Single(u => u.Id == "alice").Token));
                Assert.Equal("STANDIN0001", devices.Single().SerialNumber);
                Assert.Equal("127.0.0.1", devices.Single().IP);
                Assert.Equal(3, devices.Single().DeviceVersion);

                // FeliCa (REST)
                Assert.Equal("res=00", Post("http://localhost:49508/FeliCa/login", "application/x-www-form-urlencoded", "IDm=0123456789ABCDEF&EMP=alice&Unit=SALES"));

                // IPP and IPPS receivers: the print data becomes a platform job
                foreach (string url in new[] { "http://localhost:49509/ipp/print", "http://localhost:49510/ipps/print" })
                {
                    string name = "pmserver-" + url.Split('/')[3];
                    Post(url, "application/ipp", "\u0002\u0000\u0000\u0002IPP" + "\u001b%-12345X@PJL JOB\r\n@PJL SET USERNAME=\"alice\"\r\n@PJL SET JOBNAME=\"" + name + "\"\r\n@PJL ENTER LANGUAGE=PCL\r\nDATA\u001b%-12345X");
                    lock (server.Store)
                        Assert.Equal("alice", server.Store.Jobs.Single(j => j.Name == name).Owner);
                }

                // MobileAccess (REST): mobile login answers the user's parameters with a token
                string mobile = XElement.Parse(Post("http://localhost:49502/MobileAccess/loginPost", "application/x-www-form-urlencoded", "userID=alice&userPWD=alice-pw")).Value;
                Assert.Contains("\"Device_serial_id\":\"STANDIN0001\"", mobile);
                Assert.Contains("\"UserToken\":\"", mobile);

                // KDService (REST)
                Assert.Contains("SUCCESS", Get("http://localhost:49506/KDService/api/about"));

                // discovery (WS-Discovery over UDP 3702): a probe answered with this server's address
                string match = Probe("<XAddrs>https://" + Dns.GetHostEntry("localhost").HostName + ":49507/ws/fennono/discover/FennoNoDiscoverService</XAddrs>");
                Assert.Contains("http://docs.oasis-open.org/ws-dd/ns/discovery/2009/01/ProbeMatches", match);

                // Thrift NetPolicyManager: the Weldeto handler logs in to the device and applies the (empty) settings
                THttpClient transport = new THttpClient(new Uri("http://localhost:49505/Weldeto/"));
                SetDeviceSettingResponse setting = new NetPolicyManager.Client(new TBinaryProtocol(transport)).SetDeviceSetting(new SetDeviceSettingRequest(
                    new Weldeto.Server.DeviceInfo("1", "STANDIN0001", "127.0.0.1", 3, "Admin", "Admin", true), new Dictionary<string, string>(), new Dictionary<string, string>()));
                transport.Close();
                Assert.Equal(WeldetoConstants.RESULTCODE_SUCCESS, setting.Result_code);

                // spooler
                Assert.Equal(1, Service<IServiceInfo>.Call("http://localhost:49503/SpoolerService/ServiceInfo", c => c.Ping()));

                // job-status callback: the device's event reaches the platform
                Service<JobContract.job_managementCallback>.Call("http://localhost:49512/JobManagementCallback/", c =>
                {
                    c.job_status_information(new JobContract.job_status_informationEvent1(new JobContract.job_status_informationEvent
                    {
                        information = new JobContract.JOB_STATUS_INFORMATION_EVENT_ENTRY
                        {
                            identification_information = new JobContract.IDENTIFICATION_ENTRY { serial_number = "STANDIN0001", job_number = 1, job_reference_id = "session-1|job-alice-1" },
                            job_status = new JobContract.JOB_STATUS_ENTRY { status = "PROCESSING", complete_information = "" }
                        }
                    }));
                    return 0;
                });
                lock (server.Store)
                    Assert.Equal("Processing", server.Store.Jobs.Single(j => j.Id == "job-alice-1").Status);

                // job-log callback: the device's log event is received (logged)
                Service<LogContract.log_informationCallback>.Call("http://localhost:49511/LogInformationCallback/", c =>
                {
                    c.log_accumulation(new LogContract.log_accumulationEvent1(new LogContract.log_accumulationEvent
                    {
                        information = new LogContract.LOG_ACCUMULATION_EVENT_ENTRY { serial_number = "PMSERVERTEST01", type = "PRINT_JOB_LOG" }
                    }));
                    return 0;
                });
                PMServerRun.WaitFor(() => server.Log().Contains("sSerialNumber - PMSERVERTEST01"), 10);
                Assert.Contains("sSerialNumber - PMSERVERTEST01", server.Log());

                // stop: OnStop runs to its end (the job subscriber persisted, the pools finalized) and the process ends
                server.Stop();
                string log = server.Log();
                Assert.Contains("Service is stopping", log);
                Assert.Contains("Job Management Subscriber static Persist called", log);
                Assert.Contains("Scheduler SimpleQuartzScheduler is stopped", log);
                Assert.False(Directory.Exists("/proc/" + server.Pid));
            }
        }

        /// <summary>Posts the body (one byte per character) and returns the answer's text.</summary>
        private static string Post(string url, string contentType, string body)
        {
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = contentType;
                return Encoding.UTF8.GetString(client.UploadData(url, Encoding.GetEncoding("ISO-8859-1").GetBytes(body)));
            }
        }

        private static string Get(string url)
        {
            using (WebClient client = new WebClient())
                return client.DownloadString(url);
        }

        /// <summary>A WS-Discovery probe for the discover service, sent to the multicast group and to loopback (another program on
        /// this machine may share udp/3702); the first answer holding <paramref name="expected"/>, null when none comes within 5 s.</summary>
        private static string Probe(string expected)
        {
            string probe = "<s:Envelope xmlns:s=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:a=\"http://www.w3.org/2005/08/addressing\"><s:Header>" +
                "<a:Action s:mustUnderstand=\"1\">http://docs.oasis-open.org/ws-dd/ns/discovery/2009/01/Probe</a:Action><a:MessageID>urn:uuid:" + Guid.NewGuid() + "</a:MessageID>" +
                "<a:To s:mustUnderstand=\"1\">urn:docs-oasis-open-org:ws-dd:ns:discovery:2009:01</a:To></s:Header><s:Body><Probe xmlns=\"http://docs.oasis-open.org/ws-dd/ns/discovery/2009/01\">" +
                "<d:Types xmlns:d=\"http://docs.oasis-open.org/ws-dd/ns/discovery/2009/01\" xmlns:dp0=\"http://www.vendor.example/ws/fennono/discover\">dp0:FennoNoDiscoverService</d:Types></Probe></s:Body></s:Envelope>";
            byte[] data = Encoding.UTF8.GetBytes(probe);
            using (UdpClient client = new UdpClient(new IPEndPoint(IPAddress.Any, 0)))
            {
                foreach (string to in new[] { "239.255.255.250", "127.0.0.1" })
                {
                    try { client.Send(data, data.Length, new IPEndPoint(IPAddress.Parse(to), 3702)); }
                    catch (SocketException) { }
                }
                client.Client.ReceiveTimeout = 5000;
                try
                {
                    while (true)
                    {
                        IPEndPoint from = null;
                        string answer = Encoding.UTF8.GetString(client.Receive(ref from));
                        if (answer.Contains(expected))
                            return answer;
                    }
                }
                catch (SocketException)
                {
                    return null;
                }
            }
        }

        /// <summary>Calls an endpoint through a WCF channel (SOAP 1.1 over HTTP), as a device or driver would.</summary>
        private static class Service<T> where T : class
        {
            public static TResult Call<TResult>(string address, Func<T, TResult> call)
            {
                ChannelFactory<T> factory = new ChannelFactory<T>(new BasicHttpBinding(), new EndpointAddress(address));
                try
                {
                    return call(factory.CreateChannel());
                }
                finally
                {
                    factory.Abort();
                }
            }
        }
    }
}
