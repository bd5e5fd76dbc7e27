/*
 * Calls the KD REST operations (about, session, deviceinfo) with ServerFixture.Send and checks
 * both the reply and what the platform store recorded. The session and deviceinfo replies are a
 * JSON string that holds another JSON document, so each is parsed twice before results is read.
 * Store objects come from the fixture's shared PlatformStore, so the session test compares against
 * a count taken before the call rather than a fixed value.
 */
using System.Linq;
using System.Net;
using FennoNoPlatformStandIn;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MobileAccess.Tests
{
    /// <summary>The KD clients' REST calls (api/about, api/session, api/deviceinfo) through UserSessionServiceHosting.
    /// Bodies go as text/plain: the operations take the raw stream.</summary>
    [Collection("Server")]
    public class KDServiceTests
    {
        private readonly ServerFixture server;

        public KDServiceTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void AboutAnswersSuccess()
        {
            var answer = ServerFixture.Send("GET", ServerFixture.KDServiceUrl + "api/about");

            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            // GetAboutResult carries the result as a plain string.
            Assert.Equal("SUCCESS", (string)JObject.Parse(answer.Item2)["GetAboutResult"]);
        }

        [Fact]
        public void SessionsAreReportedToThePlatformEachWithItsResult()
        {
            // Two sessions in one body; results follow session_info order, so alice's entry comes
            // first and nobody's second.
            const string body = "{\"session_info\":[" +
                "{\"user_name\":\"alice\",\"serial_number\":\"STANDIN0001\",\"model_name\":\"StandIn MFP\",\"job_name\":\"report.pdf\",\"black_white_print_counter\":\"7\",\"date_time\":\"2024-01-01 10:00:00\"}," +
                "{\"user_name\":\"nobody\",\"serial_number\":\"STANDIN0001\",\"model_name\":\"StandIn MFP\",\"job_name\":\"x.pdf\",\"black_white_print_counter\":\"1\",\"date_time\":\"2024-01-01 10:01:00\"}]}";
            StoredUser alice = server.Store.Users.Single(u => u.Id == "alice");
            // ReportedPages is read before the call because the store is shared across the
            // collection; it must then grow by alice's black_white_print_counter, 7.
            int before = alice.ReportedPages;

            var answer = ServerFixture.Send("POST", ServerFixture.KDServiceUrl + "api/session", body);

            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            // The first parse yields the JSON string the operation returned; the second parses
            // that string into the object holding results.
            JToken results = JObject.Parse(JToken.Parse(answer.Item2).Value<string>())["results"];
            Assert.Equal(new[] { "SUCCESS", "ERROR" }, results.Select(r => (string)r["result"]).ToArray());
            Assert.Equal("2024-01-01 10:00:00", (string)results[0]["date_time"]);
            Assert.Equal(before + 7, alice.ReportedPages);
        }

        [Fact]
        public void ABodyThatIsNoJsonIsRefused()
        {
            // A body that is not JSON makes the operation fail, which reaches the client as HTTP
            // 500 instead of an ERROR result.
            var answer = ServerFixture.Send("POST", ServerFixture.KDServiceUrl + "api/session", "session_info=none");

            Assert.Equal(HttpStatusCode.InternalServerError, answer.Item1);
        }

        [Fact]
        public void DeviceInfoGoesToThePlatformWithItsAlertMappedToSnmp()
        {
            // Only the toner-low status is expected in AlertCode, even though code2 also carries a
            // paper jam.
            const string body = "{\"device_info\":[{\"serial_number\":\"STANDIN0001\"," +
                "\"alert\":{\"code\":10200,\"display\":\"Toner low\",\"code2\":42100,\"display2\":\"Paper jam\",\"online\":true,\"date_time\":\"2024-01-01 11:00:00\"}," +
                "\"toner_info\":{\"black_toner_exists\":true,\"black_toner_level\":40,\"date_time\":\"2024-01-01 11:00:00\"}," +
                "\"counter_info\":{\"black_print_total\":1280,\"date_time\":\"2024-01-01 11:00:00\"}}]}";

            var answer = ServerFixture.Send("POST", ServerFixture.KDServiceUrl + "api/deviceinfo", body);

            Assert.Equal(HttpStatusCode.OK, answer.Item1);
            JToken result = JObject.Parse(JToken.Parse(answer.Item2).Value<string>())["results"].Single();
            Assert.Equal("SUCCESS", (string)result["result"]);
            // The device is found in the shared store by serial number after the call; counter
            // 1280 and toner level 40 are expected unchanged.
            StoredDevice device = server.Store.Devices.Single(d => d.SerialId == "STANDIN0001");
            Assert.Equal(1104, device.AlertCode);   // device status 102xx = toner low
            Assert.Equal(1280, device.BlackPrintTotal);
            Assert.Equal(40, device.BlackTonerLevel);
        }
    }
}
