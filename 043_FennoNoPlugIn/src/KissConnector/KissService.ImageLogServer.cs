/*
 * Talks SOAP 1.2 over HTTP to the KISS image-log server. The server address and port come from
 * KissConnector.Jparams: server 1 is the primary and 2 the secondary. The detection loop probes
 * both servers with a settings request, then records the one that answered in the static
 * CurrentImageLogServer and signals the matching restart event. SendImageLog and GetKISSSettings
 * then read that field to pick their target. SendImageLog posts a multipart/related message, with
 * the SOAP body as the root part and the PDF as an attachment. BuildBodySendJobLog renders a
 * send_job_log XML fragment from the device's JSON job parameters.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security;
using System.Text;
using FennoNo.PlugIn.KissConnector.Models;
using Newtonsoft.Json;

namespace FennoNo.PlugIn.KissConnector
{
    public partial class KissService
    {
        /// <summary>KISS image-log server in use: 1 primary, 2 secondary, 0 none reachable.</summary>
        public static int CurrentImageLogServer;

        /// <summary>
        /// One shared client for all requests; each request is cut off after 30 seconds.
        /// </summary>
        private static readonly HttpClient httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        /// <summary>
        /// Maps 1 to the primary and 2 to the secondary settings, and any other number to nulls. It
        /// returns false unless both address and port are non-empty, which also covers missing
        /// settings.
        /// </summary>
        private static bool ServerOf(int server, out string address, out string port)
        {
            JSettings settings = KissConnector.Jparams;
            address = server == 1 ? settings?.PrimaryAddr : server == 2 ? settings?.SecondaryAddr : null;
            port = server == 1 ? settings?.PrimaryPort : server == 2 ? settings?.SecondaryPort : null;
            return !string.IsNullOrEmpty(address) && !string.IsNullOrEmpty(port);
        }

        /// <summary>Turns the millisecond timestamps written by JobsFileUtilities (milliseconds since 1970-01-01, wall clock) back into a DateTime.</summary>
        private static DateTime UnixTimestampToDateTime(long timestamp) => new DateTime(1970, 1, 1, 0, 0, 0).AddMilliseconds(timestamp);

        private static Uri ServerUri(string address, string port) => new Uri($"http://{address}:{port}/");

        /// <summary>True when the given server (1 primary, 2 secondary) answers the image-log settings request.</summary>
        public static bool CheckLogServerStatus(int server)
        {
            // A server counts as up only if it is configured and answers the settings request with
            // a success status.
            return ServerOf(server, out string address, out string port) && TryGetKissSettings(address, port, out _);
        }

        /// <summary>Probes both servers every resendTimeout seconds until one answers, then makes it current and wakes the sender.</summary>
        public static void DetectImageLogConecctionThread()
        {
            // Runs until a server answers or the connector is asked to stop; in neither case does
            // it return a value.
            while (!KissConnector.ShouldStop)
            {
                // Both servers are probed on every pass, so the restart event can report which of
                // them are available.
                bool primary = CheckLogServerStatus(1);
                bool secondary = CheckLogServerStatus(2);
                if (primary || secondary)
                {
                    // The primary wins when both answer.
                    CurrentImageLogServer = primary ? 1 : 2;
                    // Picks one of three restart events: both servers up, only the primary up, or
                    // only the secondary up.
                    KissConnector.EventHandleType restart = primary && secondary ? KissConnector.EventHandleType.Restart_BothPrimaryAndSecondaryServicesAvailable
                        : primary ? KissConnector.EventHandleType.Restart_NoSecondaryServiceAvailable
                        : KissConnector.EventHandleType.Restart_NoPrimaryServiceAvailable;
                    // Setting the event wakes whichever sender thread waits on that slot of
                    // SendJobsEventsHandle.
                    KissConnector.SendJobsEventsHandle[(int)restart].Set();
                    return;
                }
                // Sleeps in 100 ms steps so a stop request is noticed quickly. Example:
                // ResendTimeout 5 gives 50 steps, about 5 s; a value of 0 or below still waits 1
                // s.
                for (int i = 0; i < Math.Max(1, KissConnector.Jparams.ResendTimeout) * 10 && !KissConnector.ShouldStop; i++)
                    Thread.Sleep(100);
            }
        }

        /// <summary>Sends one PDF of a job with its kdclog send_image_log body (SOAP with the PDF as XOP attachment cid:refID0) to the current server.</summary>
        public static bool SendImageLog(string deviceJobParams, string pdfPath)
        {
            // Returns false without sending when CurrentImageLogServer is 0 or names an
            // unconfigured server.
            if (!ServerOf(CurrentImageLogServer, out string address, out string port))
                return false;

            // The root part is the enveloped SOAP body; its XOP content type and Content-ID
            // <rootpart> tie it to the start parameter set below.
            var root = new StringContent(KissSoap.Envelope(BuildBody(deviceJobParams)), Encoding.UTF8);
            root.Headers.ContentType = MediaTypeHeaderValue.Parse("application/xop+xml; charset=utf-8; type=\"application/soap+xml\"");
            root.Headers.Add("Content-ID", "<rootpart>");

            // The whole PDF is read into memory; exceptions from reading the file or from posting
            // are not caught here and reach the caller.
            var pdf = new ByteArrayContent(File.ReadAllBytes(pdfPath));
            pdf.Headers.ContentType = new MediaTypeHeaderValue("application/pdf");
            pdf.Headers.Add("Content-ID", "<refID0>");
            pdf.Headers.Add("Content-Transfer-Encoding", "binary");

            // Disposing the message also disposes both parts.
            using var message = new MultipartContent("related") { root, pdf };
            // These type, start and start-info parameters follow the XOP/MTOM multipart/related
            // layout, in which start names the root part by its Content-ID.
            message.Headers.ContentType.Parameters.Add(new NameValueHeaderValue("type", "\"application/xop+xml\""));
            message.Headers.ContentType.Parameters.Add(new NameValueHeaderValue("start", "\"<rootpart>\""));
            message.Headers.ContentType.Parameters.Add(new NameValueHeaderValue("start-info", "\"application/soap+xml\""));

            using HttpResponseMessage response = httpClient.PostAsync(ServerUri(address, port), message).GetAwaiter().GetResult();
            // Only the HTTP status decides success; the reply body is not read.
            return response.IsSuccessStatusCode;
        }

        public static JKISSSettings GetKISSSettings()
        {
            // Falls back to the primary when no server is current. The ServerOf result is ignored,
            // so an unconfigured server yields empty address and port, and the request then fails
            // inside TryGetKissSettings.
            ServerOf(CurrentImageLogServer == 0 ? 1 : CurrentImageLogServer, out string address, out string port);
            return GetKissSettingsAux(address, port);
        }

        /// <summary>Image-log settings of the server at address:port; empty settings when it does not answer.</summary>
        public static JKISSSettings GetKissSettingsAux(string address, string port)
        {
            // Never returns null: on failure the caller gets settings whose resolution and
            // pageRange are null.
            return TryGetKissSettings(address, port, out JKISSSettings settings) ? settings : new JKISSSettings();
        }

        private static bool TryGetKissSettings(string address, string port, out JKISSSettings settings)
        {
            // Set first so the out value is null on every failure path.
            settings = null;
            try
            {
                // The request body is the empty kdclog get_image_log_settingRequest element inside
                // the SOAP envelope.
                var request = new StringContent(KissSoap.Envelope("<kdclog:get_image_log_settingRequest/>"), Encoding.UTF8, "application/soap+xml");
                using HttpResponseMessage response = httpClient.PostAsync(ServerUri(address, port), request).GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode)
                    return false;
                // The reply is parsed with XmlDocument. A malformed reply throws inside the try,
                // so it is treated as unreachable.
                string reply = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                // Each value is null when the reply lacks that kdclog element.
                settings = new JKISSSettings { resolution = KissSoap.Value(reply, "resolution"), pageRange = KissSoap.Value(reply, "page_range") };
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, such as a timeout, refused connection or bad address, is logged
                // at Debug level and reported as false.
                PluginAPI.Log($"KISS server {address}:{port} not reachable: {ex.Message}", Log.ELogRecordType.Debug);
                return false;
            }
        }

        /// <summary>
        /// Renders the send_job_log fragment. Placeholders 0 to 11 hold the common fields, 12 the
        /// optional page_setting block, 13 the scan colour mode and 14 the concatenated
        /// destination_information blocks.
        /// </summary>
        private static string BuildBodySendJobLog(string deviceJobParams)
        {
            string sendJobLog = @"<kdclog:send_job_log>
			<kdclog:common>
				<kdclog:job_number>{0}</kdclog:job_number>
				<kdclog:job_kind>{1}</kdclog:job_kind>
				<kdclog:job_name>{2}</kdclog:job_name>
				<kdclog:job_result>{3}</kdclog:job_result>
				<kdclog:job_result_detail>{4}</kdclog:job_result_detail>
				<kdclog:start_time>{5}</kdclog:start_time>
				<kdclog:end_time>{6}</kdclog:end_time>
				<kdclog:account_name>{7}</kdclog:account_name>
				<kdclog:account_code>{8}</kdclog:account_code>
				<kdclog:pages>{9}</kdclog:pages>
				<kdclog:user_name>{10}</kdclog:user_name>
				<kdclog:login_id>{11}</kdclog:login_id>
				{12}
			</kdclog:common>
			<kdclog:detail>
				<kdclog:scan_color_mode>{13}</kdclog:scan_color_mode>
				{14}
			</kdclog:detail>
		</kdclog:send_job_log>";
            // Broken-down time block: placeholders 0 to 5 run from seconds to year, 6 is the
            // weekday (Sunday = 0), 7 the day of the year and 8 the time zone value.
            string time = @"<kdclog:second>{0}</kdclog:second><kdclog:minute>{1}</kdclog:minute><kdclog:hour>{2}</kdclog:hour><kdclog:day>{3}</kdclog:day><kdclog:month>{4}</kdclog:month><kdclog:year>{5}</kdclog:year><kdclog:wday>{6}</kdclog:wday><kdclog:yday>{7}</kdclog:yday><kdclog:is_dst/><kdclog:time_zone>{8}</kdclog:time_zone>";
            string pageSetting = "<kdclog:page_setting><kdclog:page_count>{0}</kdclog:page_count><kdclog:color_flag>{1}</kdclog:color_flag><kdclog:duplex_flag>{2}</kdclog:duplex_flag><kdclog:page_size>{3}</kdclog:page_size></kdclog:page_setting>";

            // Dynamic Json.NET access: missing keys read as null, and string casts on them give
            // null.
            dynamic job = JsonConvert.DeserializeObject(deviceJobParams);
            dynamic common = job.deviceJobParams.send_job_log.common;
            dynamic detail = job.deviceJobParams.send_job_log.detail;
            // Computed once and written into both start_time and end_time.
            int timeZone = GetCurrentTimeZone();

            // Expands one millisecond timestamp into the time block. A missing value becomes 0,
            // which is 1970-01-01 00:00:00, so the time elements are always filled.
            string Time(dynamic value)
            {
                // Example: 86400000 ms is 1970-01-02 00:00:00, with wday 5 (Friday) and yday 2.
                DateTime t = UnixTimestampToDateTime(value == null ? 0L : (long)value);
                return string.Format(time, t.Second, t.Minute, t.Hour, t.Day, t.Month, t.Year, (int)t.DayOfWeek, t.DayOfYear, timeZone);
            }

            // The page_setting block is left out entirely when the JSON has none.
            string pages = string.Empty;
            if (common.page_setting != null)
                pages = string.Format(pageSetting, (string)common.page_setting.page_count, SecurityElement.Escape((string)common.page_setting.color_flag),
                    SecurityElement.Escape((string)common.page_setting.duplex_flag), SecurityElement.Escape((string)common.page_setting.page_size));

            string destinations = string.Empty;
            dynamic destination = detail?.destination_information;
            // Emits one destination_information element per entry of the destination array.
            if (destination?.destination != null)
            {
                for (int i = 0; i < destination.destination.Count; i++)
                {
                    destinations += "<kdclog:destination_information><kdclog:destination>" + SecurityElement.Escape((string)destination.destination[i]) + "</kdclog:destination>";
                    // The index is checked against each companion array's length. Example:
                    // destination ["a","b"] with address_kind ["x"] gives "a" its address_kind and
                    // "b" none.
                    if (destination.address_kind != null && i < destination.address_kind.Count)
                        destinations += "<kdclog:address_kind>" + SecurityElement.Escape((string)destination.address_kind[i]) + "</kdclog:address_kind>";
                    if (destination.destination_result != null && i < destination.destination_result.Count)
                        destinations += "<kdclog:destination_result>" + SecurityElement.Escape((string)destination.destination_result[i]) + "</kdclog:destination_result>";
                    destinations += "</kdclog:destination_information>";
                }
            }

            // Text values go through SecurityElement.Escape, so characters such as < and & become
            // entities; a null value formats as empty. The final Replace calls strip CR, LF and
            // tab from the whole result, including from inserted values.
            return string.Format(sendJobLog, (string)common.job_number, SecurityElement.Escape((string)common.job_kind), SecurityElement.Escape((string)common.job_name),
                SecurityElement.Escape((string)common.job_result), SecurityElement.Escape((string)common.job_result_detail), Time(common.start_time), Time(common.end_time),
                SecurityElement.Escape((string)common.account_name), SecurityElement.Escape((string)common.account_code), (string)common.pages,
                SecurityElement.Escape((string)common.user_name), SecurityElement.Escape((string)common.login_id), pages,
                SecurityElement.Escape((string)detail?.scan_color_mode), destinations).Replace("\r", string.Empty).Replace("\n", string.Empty).Replace("\t", string.Empty);
        }
    }
}
