using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using Talmezo.Server.DeviceContract;
using Xunit;
using UserAccess = Teldatra.Server.Services.UserAccess;

namespace PMServer.Tests
{
    public class SpoolerDeviceTokenTests
    {
        /// <summary>
        /// A device logs a user in through UserAccess and, with the token it got and the spooler address get_service_information
        /// gave it, lists the user's waiting jobs (spooled by the platform stand-in), locks the list and fetches a job's data in
        /// chunks; the data carries the job reference id ("MOID|job id") the device reports the job's status with.
        /// </summary>
        [Fact]
        public void LoggedInDeviceListsLocksAndFetchesItsUsersWaitingJobs()
        {
            using (PMServerRun server = new PMServerRun())
            {
                lock (server.Store)
                    server.Store.SpoolWaitingJobs();
                ChannelFactory<UserAccess.authentication_authorization> factory = new ChannelFactory<UserAccess.authentication_authorization>(new BasicHttpBinding(),
                    new EndpointAddress("http://localhost:49500/ws/user_manager/authentication_authorization"));
                UserAccess.authentication_authorization userAccess = factory.CreateChannel();
                string token = userAccess.login_system(new UserAccess.login_systemRequest1(new UserAccess.login_systemRequest
                {
                    authentication_type = "USER",
                    login_info = new UserAccess.LOGIN_INFORMATION_ENTRY { Item = new UserAccess.USER_INFORMATION_ENTRY { userid = "alice", password = "alice-pw" } },
                    serial_id = "STANDIN0001",
                    login_source = "PANEL"
                })).login_systemResponse.user_token.user_token;
                UserAccess.get_service_informationResponse service = userAccess.get_service_information(new UserAccess.get_service_informationRequest1(
                    new UserAccess.get_service_informationRequest { user_token = token, serial_id = "STANDIN0001" })).get_service_informationResponse;
                // The channel factory is only needed for these two calls; Abort drops it without a
                // close handshake.
                factory.Abort();
                Assert.Equal("SUCCESS", service.result);

                // The address comes from the SpoolerServer.Address that PMServerRun wrote into
                // server.xml (localhost and 49503), so this also checks that
                // get_service_information passes it on.
                spoolerClient spooler = new spoolerClient(new BasicHttpBinding(),
                    new EndpointAddress("http://" + service.spooler_address.ip_address + ":" + service.spooler_address.port + "/SpoolerService/spooler"));
                USER_TOKEN_ENTRY user = new USER_TOKEN_ENTRY { user_token = token };
                create_job_information_list_tokenResponse list = spooler.create_job_information_list_token(new create_job_information_list_tokenRequest { user_token = user });
                Assert.Equal("SUCCESS", list.result);
                JOB_INFORMATION_ENTRY[] jobs = spooler.get_ready_job_information_list(new get_ready_job_information_listRequest
                {
                    user_token = user, job_list_token = list.job_list_token, index = 0, number = 10
                }).job_information_list;
                // Sorted and compared whole, so a missing or extra waiting job fails; the page
                // asked for starts at index 0 and holds up to 10 entries.
                Assert.Equal(new[] { "minutes.docx", "quarterly-report.pdf" }, jobs.Select(j => j.job_name).OrderBy(n => n));
                lock_job_listResponse locked = spooler.lock_job_list(new lock_job_listRequest { user_token = user });
                Assert.Equal("SUCCESS", locked.result);

                prepare_get_job_dataResponse prepared = spooler.prepare_get_job_data(new prepare_get_job_dataRequest
                {
                    user_token = user, job_identification = jobs.Single(j => j.job_name == "quarterly-report.pdf").identification_information
                });
                Assert.Equal("SUCCESS", prepared.result);
                List<byte> data = new List<byte>();
                get_job_data_chunk_by_offsetResponse chunk;
                // Each request asks for 128 bytes from the count received so far; for a 300-byte
                // job the offsets run 0, 128, 256, and the loop ends on the first result other
                // than SUCCESS.
                do
                {
                    chunk = spooler.get_job_data_chunk_by_offset(new get_job_data_chunk_by_offsetRequest
                    {
                        user_token = user, job_data_token = prepared.job_data_token, data_index = new DATA_INDEX_ENTRY { offset = data.Count, size = 128 }
                    });
                    // Added before the result is checked, so the last chunk's bytes count too; the
                    // total must then equal the size prepare_get_job_data reported.
                    data.AddRange(chunk.data.Value);
                } while (chunk.result == "SUCCESS");
                Assert.Equal("ALL_GET_COMPLETE", chunk.result);
                Assert.Equal(prepared.size, data.Count);
                string moid;
                // The MOID is the lowercase hex MD5 of the platform user token's UTF-8 bytes, 32
                // characters.
                using (MD5 md5 = MD5.Create())
                    moid = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(server.Store.Users.Single(u => u.Id == "alice").Token)).Select(b => b.ToString("x2")));
                Assert.Contains("@PJL SET JOBREFERENCEID=\"" + moid + "|job-alice-1\"", Encoding.ASCII.GetString(data.ToArray()));
                // The mutex from lock_job_list releases the lock taken above.
                Assert.Equal("SUCCESS", spooler.unlock_job_list(new unlock_job_listRequest { user_token = user, mutex = locked.mutex }).result);
                spooler.Abort();
            }
        }
    }
}
