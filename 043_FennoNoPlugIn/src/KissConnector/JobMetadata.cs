/*
 * Plain data holders for job metadata and for the deviceJobParams JSON that Json.NET maps onto
 * them. JobMetadata keeps the raw deviceJobParams text as a string. PrintDeviceJobParams and
 * ScanDeviceJobParams mirror the nested JSON objects: root, then deviceJobParams, then
 * unique_information and either print_job_log or send_job_log. Most properties are named like the
 * JSON keys, and JsonProperty attributes cover those that are not; the send-job classes reuse the
 * print classes' unique-information and common blocks.
 */
using Newtonsoft.Json;

namespace FennoNo.PlugIn.KissConnector
{
    /// <summary>Job metadata read from a job-*.xml file (JobsFileUtilities.XmlJobMetadataToObject).</summary>
    public class JobMetadata
    {
        public string Timestamp { get; set; }
        public string Username { get; set; }
        public string Fullname { get; set; }
        public string JobType { get; set; }
        public string ServerName { get; set; }
        public string ServerVersion { get; set; }
        public string PrinterAddr { get; set; }
        public string PrinterSN { get; set; }
        /// <summary>JSON text {"deviceJobParams":{...}} that KissService builds the image-log body from.</summary>
        public string DeviceJobParams { get; set; }
        /// <summary>
        /// Unsigned, so a negative job id in the source would not fit this property.
        /// </summary>
        public uint JobID { get; set; }
        public int TotalPages { get; set; }
        public string mac { get; set; }
        public string start { get; set; }
        public string JobName { get; set; }
        public string HostName { get; set; }
        /// <summary>
        /// Paths of the job's files; the ItemFileJob SentFiles set records which of them were
        /// already delivered.
        /// </summary>
        public List<string> Files { get; set; }
    }

    /// <summary>deviceJobParams of a print or copy job, in the field names KissService.BuildBodyPrint reads.</summary>
    public class PrintDeviceJobParams
    {
        /// <summary>
        /// Device identity block; the scan job classes reuse it under the JSON key
        /// unique_information.
        /// </summary>
        public class UniqueInformation
        {
            public string serial_number { get; set; }
            public string mac_address { get; set; }
            public string host_name { get; set; }
        }

        /// <summary>
        /// Every value here, counts included, is kept as a string exactly as the JSON gives it.
        /// </summary>
        public class PageSetting
        {
            public string page_count { get; set; }
            public string color_flag { get; set; }
            public string duplex_flag { get; set; }
            public string page_size { get; set; }
        }

        /// <summary>
        /// Fields shared by print and scan logs; the scan SendJobLog reuses this class for its
        /// common block.
        /// </summary>
        public class Common
        {
            public string job_number { get; set; }
            public string job_kind { get; set; }
            public string device_model { get; set; }
            public string job_name { get; set; }
            public string job_result { get; set; }
            public string job_result_detail { get; set; }
            public string start_time { get; set; }
            public string end_time { get; set; }
            public string account_name { get; set; }
            public string account_code { get; set; }
            public string pages { get; set; }
            public string user_name { get; set; }
            public string job_reference_id { get; set; }
            public string login_id { get; set; }
            public PageSetting page_setting { get; set; }
        }

        public class Detail
        {
            public string print_color_mode { get; set; }
            public string complete_copies { get; set; }
            public string copies { get; set; }
            public string complete_pages { get; set; }
        }

        /// <summary>
        /// The print log's common and detail blocks, matching the print_job_log key.
        /// </summary>
        public class PrintJobLog
        {
            public Common common { get; set; }
            public Detail detail { get; set; }
        }

        public class DeviceJobParams
        {
            public UniqueInformation unique_information { get; set; }
            public PrintJobLog print_job_log { get; set; }
        }

        /// <summary>
        /// Top-level wrapper matching the outer {"deviceJobParams":{...}} object, so the whole JSON
        /// text can be deserialized into it in one step.
        /// </summary>
        public class RootObject
        {
            public DeviceJobParams deviceJobParams { get; set; }
        }
    }

    /// <summary>deviceJobParams of a scan (send) job, in the field names KissService.BuildBody/BuildBodySendJobLog read.</summary>
    public class ScanDeviceJobParams
    {
        /// <summary>
        /// Parallel arrays: entry i of destination pairs with entry i of address_kind and
        /// destination_result.
        /// </summary>
        public class DestinationInformation
        {
            public string[] destination { get; set; }
            public string[] address_kind { get; set; }
            /// <summary>
            /// The attribute binds the JSON key destination_result to this differently spelled
            /// property.
            /// </summary>
            [JsonProperty("destination_result")]
            public string[] destionation_result { get; set; }
        }

        public class Detail
        {
            public string scan_color_mode { get; set; }
            public DestinationInformation destination_information { get; set; }
        }

        public class SendJobLog
        {
            /// <summary>
            /// Same common block type as print jobs, so both kinds share one set of common field
            /// names.
            /// </summary>
            public PrintDeviceJobParams.Common common { get; set; }
            public Detail detail { get; set; }
        }

        public class DeviceJobParams
        {
            /// <summary>
            /// Maps the snake_case JSON keys onto the camel-cased properties here and on sendJobLog
            /// below.
            /// </summary>
            [JsonProperty("unique_information")]
            public PrintDeviceJobParams.UniqueInformation uniqueInformation { get; set; }
            [JsonProperty("send_job_log")]
            public SendJobLog sendJobLog { get; set; }
        }

        public class RootObject
        {
            public DeviceJobParams deviceJobParams { get; set; }
        }
    }
}
