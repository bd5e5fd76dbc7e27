/*
 * Logs in through the mobile app's loginPost endpoint with a form-encoded body and checks the JSON
 * parameters it returns: token, print options, policies, queues and devices. Login posts the form,
 * asserts HTTP 200 and unwraps the XML string element, whose text is either that JSON or a bare
 * result code. The quota test rewrites the admin user's Quota_quotas policy in the shared store,
 * under a lock on the store, before logging in.
 */
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Apache.FennoNo;
using FennoNoPlatformStandIn;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MobileAccess.Tests
{
    /// <summary>The mobile print app's login (POST loginPost, form body) through MobileAccess's Hosting.</summary>
    [Collection("Server")]
    public class MobileAccessTests
    {
        private readonly ServerFixture server;

        public MobileAccessTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>loginPost answers a string: its text (the JSON parameters or a result code) inside the XML string element.</summary>
        private static string Login(string user, string password)
        {
            // Credentials go as the userID and userPWD form fields.
            var answer = ServerFixture.Send("POST", ServerFixture.MobileAccessUrl + "loginPost", "userID=" + user + "&userPWD=" + password, "application/x-www-form-urlencoded");
            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            // Value is the element's text content, so callers get the JSON or the result code
            // without the XML wrapper.
            return XElement.Parse(answer.Item2).Value;
        }

        [Fact]
        public void LoginAnswersTokenQueuesDevicesAndPolicies()
        {
            JObject parameters = JObject.Parse(Login("alice", "alice-pw"));

            Assert.False(string.IsNullOrEmpty((string)parameters["UserToken"]));
            Assert.Equal("ON", (string)parameters["PCLPrint"]);
            Assert.Equal("100", (string)parameters["VersionNumber"]);
            Assert.Equal("ON", (string)parameters["Policies"][QUARALORConstants.DEVICE_POLICY_JOB_MONO_PRINT]);
            // the driverless queue is not offered to the app
            Assert.Equal(new[] { "Secure print" }, parameters["QueueList"].Select(q => (string)q["Queue_name"]).ToArray());
            // Single fails the test unless exactly one device is listed.
            Assert.Equal("STANDIN0001", (string)parameters["DeviceListInfo"].Single()["Device_serial_id"]);
        }

        [Fact]
        public void LoginOfAnUnknownUserAnswersItsResultCode()
        {
            // An unknown user gets no JSON: the whole string is the result code constant.
            Assert.Equal(QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_USERID_ERROR, Login("nobody", "secret"));
        }

        [Fact]
        public void UsedUpQuotasDisablePrintingAndScanning()
        {
            StoredUser admin = server.Store.Users.Single(u => u.Id == "admin");
            lock (server.Store)
            {
                // Any earlier Quota_quotas entry is removed first, so the user holds exactly one.
                admin.Policies.RemoveAll(p => p.Key == "Quota_quotas");
                // Counter 1 has used 110 of its 100-page limit plus 10 boost and counter 3 has
                // used 25 of 20, while counter 2 has used only 10 of 50; the login must report the
                // two exhausted counters as disabled operations.
                admin.Policies.Add(new Entry
                {
                    Key = "Quota_quotas",
                    Value = "[{\"counter\":1,\"counterLimit\":100,\"totalBoost\":10,\"counterValue\":110,\"denyAccess\":1}," +
                            "{\"counter\":2,\"counterLimit\":50,\"totalBoost\":0,\"counterValue\":10,\"denyAccess\":2}," +
                            "{\"counter\":3,\"counterLimit\":20,\"totalBoost\":0,\"counterValue\":25,\"denyAccess\":4}]"
                });
            }

            JToken policies = JObject.Parse(Login("admin", "admin-pw"))["Policies"];

            Assert.Equal("total_page", (string)policies["Monitored_value_totalpages"]);
            Assert.Equal("print", (string)policies["Disable_Operation_TotalPages"]);
            Assert.Equal("scan", (string)policies["Monitored_value_scan"]);
            Assert.Equal("scan", (string)policies["Disable_Operation_scan"]);
            // the colour quota still has pages left
            Assert.Null(policies["Disable_Operation_Color"]);
        }
    }
}
