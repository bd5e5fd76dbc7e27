/*
 * Builds the kdclog store_job_log XML fragment from a device job's deviceJobParams JSON, read
 * dynamically through Json.NET. The page setting and receive information may each arrive as a
 * single object or as arrays. Both are expanded into repeated XML blocks. Start and end timestamps
 * are broken down into date-time elements tagged with the current time zone. CR, LF and tab are
 * stripped from the result, as in the send-job-log builder.
 */
using System;
using System.Security;
using Newtonsoft.Json;

namespace FennoNo.PlugIn.KissConnector
{
    public partial class KissService
    {
        /// <summary>
        /// Requires deviceJobParams.store_job_log.common and detail to exist, since most fields
        /// below are read without null checks.
        /// </summary>
        private static string BuildBodyStore(string deviceJobParams)
        {
            // One page_setting block per entry. The whitespace inside the template disappears when
            // tabs and line breaks are stripped at the end.
            string pageSetting = @"<kdclog:page_setting>
					<kdclog:page_count>{0}</kdclog:page_count>
					<kdclog:color_flag>{1}</kdclog:color_flag>
					<kdclog:duplex_flag>{2}</kdclog:duplex_flag>
					<kdclog:page_size>{3}</kdclog:page_size>
				</kdclog:page_setting>";

            // The receive_information element is opened here but not closed. Optional children are
            // appended after it, and the closing tag is added last in the loop.
            string receive_information = @"<kdclog:receive_information>
						<kdclog:destination>{0}</kdclog:destination>
						<kdclog:address_kind>{1}</kdclog:address_kind>";

            // Placeholders: 0 to 4 common fields, 5 to 13 start time, 14 to 22 end time, 23 to 29
            // account, pages, user, reference, login and domain, 30 page settings, 31 scan colour
            // mode, 32 receive information.
            string storeJobLog = @"<kdclog:store_job_log>
			<kdclog:common>
				<kdclog:job_number>{0}</kdclog:job_number>
				<kdclog:job_kind>{1}</kdclog:job_kind>
				<kdclog:job_name>{2}</kdclog:job_name>
				<kdclog:job_result>{3}</kdclog:job_result>
                <kdclog:job_result_detail>{4}</kdclog:job_result_detail>
				<kdclog:start_time>
					<kdclog:second>{5}</kdclog:second>
					<kdclog:minute>{6}</kdclog:minute>
					<kdclog:hour>{7}</kdclog:hour>
					<kdclog:day>{8}</kdclog:day>
					<kdclog:month>{9}</kdclog:month>
					<kdclog:year>{10}</kdclog:year>
					<kdclog:wday>{11}</kdclog:wday>
					<kdclog:yday>{12}</kdclog:yday>
					<kdclog:is_dst/>
					<kdclog:time_zone>{13}</kdclog:time_zone>
				</kdclog:start_time>
				<kdclog:end_time>
					<kdclog:second>{14}</kdclog:second>
					<kdclog:minute>{15}</kdclog:minute>
					<kdclog:hour>{16}</kdclog:hour>
					<kdclog:day>{17}</kdclog:day>
					<kdclog:month>{18}</kdclog:month>
					<kdclog:year>{19}</kdclog:year>
					<kdclog:wday>{20}</kdclog:wday>
					<kdclog:yday>{21}</kdclog:yday>
					<kdclog:is_dst/>
					<kdclog:time_zone>{22}</kdclog:time_zone>
				</kdclog:end_time>
				<kdclog:account_name>{23}</kdclog:account_name>
				<kdclog:account_code>{24}</kdclog:account_code>
				<kdclog:pages>{25}</kdclog:pages>
				<kdclog:user_name>{26}</kdclog:user_name>
				<kdclog:job_reference_id>{27}</kdclog:job_reference_id>
				<kdclog:login_id>{28}</kdclog:login_id>
				<kdclog:domain_name>{29}</kdclog:domain_name>
				{30}
			</kdclog:common>
			<kdclog:detail>
				<kdclog:scan_color_mode>{31}</kdclog:scan_color_mode>
                {32}
			</kdclog:detail>
		</kdclog:store_job_log>";

            // On the dynamic result, a missing key reads as null; a string cast keeps that null,
            // but an int or long cast on it throws.
            dynamic deserializedJobParams = JsonConvert.DeserializeObject(deviceJobParams);
            string jobParamsLoginId = (string)deserializedJobParams.deviceJobParams.store_job_log.common.login_id;
            string jobParamsUserName = (string)deserializedJobParams.deviceJobParams.store_job_log.common.user_name;  
            // The number of page_setting blocks is taken from page_size alone.
            int jobParamsPageSettingCount = 0;

            // One index shared by all the loops below; it is reset before each reuse.
            var i = 0;

            string detail = string.Empty;

            if (deserializedJobParams.deviceJobParams.store_job_log.common.page_setting != null)
            {
                try
                {
                    // An array page_size gives its element count. If reading Count fails, for
                    // example because page_size is a single value, the catch treats the setting as
                    // one block.
                    jobParamsPageSettingCount = deserializedJobParams.deviceJobParams.store_job_log.common.page_setting.page_size.Count;
                }
                catch { jobParamsPageSettingCount = 1; }

                Page_settings[] pageSettings = new Page_settings[jobParamsPageSettingCount];

                // A single block reads the four fields directly as scalars.
                if (jobParamsPageSettingCount == 1)
                {
                    pageSettings[i].DuplexFlag = (string)deserializedJobParams.deviceJobParams.store_job_log.common.page_setting.duplex_flag;
                    pageSettings[i].PageSize = (string)deserializedJobParams.deviceJobParams.store_job_log.common.page_setting.page_size;
                    pageSettings[i].PageCount = (int)deserializedJobParams.deviceJobParams.store_job_log.common.page_setting.page_count;
                    pageSettings[i].ColorFlag = (string)deserializedJobParams.deviceJobParams.store_job_log.common.page_setting.color_flag;

                    detail = string.Format(pageSetting, pageSettings[i].PageCount.ToString(), SecurityElement.Escape(pageSettings[i].ColorFlag), SecurityElement.Escape(pageSettings[i].DuplexFlag), SecurityElement.Escape(pageSettings[i].PageSize));
                }
                else
                {
                    // Array form: each of the four arrays is copied into pageSettings by position,
                    // one field per pass. Example: page_size ["A4","A3"] and page_count [3,1] give
                    // two blocks, A4 with 3 pages and A3 with 1.
                    foreach (var duplexFlagDeserialized in deserializedJobParams.deviceJobParams.store_job_log.common.page_setting.duplex_flag)
                    {
                        pageSettings[i].DuplexFlag = (string)duplexFlagDeserialized;
                        i++;
                    }

                    // The index goes back to 0 so the next array also starts filling at slot 0.
                    i = 0;

                    foreach (var pageCountDeserialized in deserializedJobParams.deviceJobParams.store_job_log.common.page_setting.page_count)
                    {
                        pageSettings[i].PageCount = (int)pageCountDeserialized;
                        i++;
                    }

                    i = 0;

                    foreach (var colorFlagDeserialized in deserializedJobParams.deviceJobParams.store_job_log.common.page_setting.color_flag)
                    {
                        pageSettings[i].ColorFlag = (string)colorFlagDeserialized;
                        i++;
                    }

                    i = 0;

                    foreach (var pageSizeDeserialized in deserializedJobParams.deviceJobParams.store_job_log.common.page_setting.page_size)
                    {
                        pageSettings[i].PageSize = (string)pageSizeDeserialized;
                        i++;
                    }

                    i = 0;

                    // Concatenates one page_setting block per slot, in array order.
                    while (i < jobParamsPageSettingCount)
                    {
                        detail += string.Format(pageSetting, pageSettings[i].PageCount.ToString(), SecurityElement.Escape(pageSettings[i].ColorFlag), 
                            SecurityElement.Escape(pageSettings[i].DuplexFlag), SecurityElement.Escape(pageSettings[i].PageSize));
                        i += 1;
                    }
                }
            }

            string scanColorMode = string.Empty;

            // Searches the raw JSON text, not the parsed tree: the key is read only if
            // "scan_color_mode" appears anywhere past the first character.
            if (deviceJobParams.IndexOf("scan_color_mode") > 0)
            {
                scanColorMode = deserializedJobParams.deviceJobParams.store_job_log.detail.scan_color_mode;
            }

            string receiveJobLog = string.Empty;

            // With no receive_information, placeholder 32 stays empty.
            if (deserializedJobParams.deviceJobParams.store_job_log.detail.receive_information != null)
            {
                int receiveInformationCount;

                // A Count that reads as null is taken to mean a single receive_information object
                // rather than an array, and it is handled as one entry.
                if (deserializedJobParams.deviceJobParams.store_job_log.detail.receive_information.Count == null)
                {
                    receiveInformationCount = 1;
                }
                else
                {
                    receiveInformationCount = deserializedJobParams.deviceJobParams.store_job_log.detail.receive_information.Count;
                }

                // One slot per entry. Each slot's values are read and emitted within the same loop
                // pass.
                Destination_information[] destinationInformation = new Destination_information[receiveInformationCount];

                    i = 0;

                while (i < receiveInformationCount)
                {
                    // Single-object form reuses the same object on every pass; array form takes
                    // element i.
                    dynamic receiveInformationItem = deserializedJobParams.deviceJobParams.store_job_log.detail.receive_information.Count == null
                        ? deserializedJobParams.deviceJobParams.store_job_log.detail.receive_information
                        : deserializedJobParams.deviceJobParams.store_job_log.detail.receive_information[i];

                    destinationInformation[i].AddressKind = (string)receiveInformationItem.address_kind;
                    destinationInformation[i].Destination = (string)receiveInformationItem.destination;
                    destinationInformation[i].DestinationResult = (string)receiveInformationItem.destination_result;
                    destinationInformation[i].FaxPortKind = (string)receiveInformationItem.fax_port_kind;
                    destinationInformation[i].IfaxSendingMode = (string)receiveInformationItem.ifax_sending_mode;

                    receiveJobLog += string.Format(receive_information, SecurityElement.Escape(destinationInformation[i].Destination), SecurityElement.Escape(destinationInformation[i].AddressKind));

                    // destination_result, fax_port_kind and ifax_sending_mode are written only
                    // when present, in that fixed order after destination and address_kind.
                    if (destinationInformation[i].DestinationResult != null)
                    {
                        receiveJobLog += "<kdclog:destination_result>" + SecurityElement.Escape(destinationInformation[i].DestinationResult) + "</kdclog:destination_result>";
                    }

                    if (destinationInformation[i].FaxPortKind != null)
                    {
                        receiveJobLog += "<kdclog:fax_port_kind>" + SecurityElement.Escape(destinationInformation[i].FaxPortKind) + "</kdclog:fax_port_kind>";
                    }

                    if (destinationInformation[i].IfaxSendingMode != null)
                    {
                        receiveJobLog += "<kdclog:ifax_sending_mode>" + SecurityElement.Escape(destinationInformation[i].IfaxSendingMode) + "</kdclog:ifax_sending_mode>";
                    }

                    // Closes the element opened by the receive_information template.
                    receiveJobLog += "</kdclog:receive_information>";
                    i++;
                }
            }
            else
            {
                receiveJobLog = string.Empty;
            }

            string jobResult = (string)deserializedJobParams.deviceJobParams.store_job_log.common.job_result;
            string accountName = (string)deserializedJobParams.deviceJobParams.store_job_log.common.account_name;
            string accountCode = (string)deserializedJobParams.deviceJobParams.store_job_log.common.account_code;
            string jobKind = (string)deserializedJobParams.deviceJobParams.store_job_log.common.job_kind;
            // Reads domain_name, and falls back to a key spelled domian_name when domain_name is
            // missing.
            string domainName = (string)(deserializedJobParams.deviceJobParams.store_job_log.common.domain_name ?? deserializedJobParams.deviceJobParams.store_job_log.common.domian_name);
            // start_time and end_time must be numeric millisecond timestamps; unlike the
            // send-job-log builder, there is no default for a missing value.
            long timestampEndTime = (long)deserializedJobParams.deviceJobParams.store_job_log.common.end_time;
            string jobName = (string)deserializedJobParams.deviceJobParams.store_job_log.common.job_name;
            string jobReferenceId = (string)deserializedJobParams.deviceJobParams.store_job_log.common.job_reference_id;
            // pages and job_number are cast to int, so they must be present and numeric.
            int pages = (int)deserializedJobParams.deviceJobParams.store_job_log.common.pages;
            int jobNumber = (int)deserializedJobParams.deviceJobParams.store_job_log.common.job_number;
            string jobResultDetail = (string)deserializedJobParams.deviceJobParams.store_job_log.common.job_result_detail;
            long timestampStartTime = (long)deserializedJobParams.deviceJobParams.store_job_log.common.start_time;
            DateTime startTime = UnixTimestampToDateTime(timestampStartTime);
            DateTime endTime = UnixTimestampToDateTime(timestampEndTime);
            // The same zone value goes into both the start and end blocks.
            int timeZone = GetCurrentTimeZone();

            // Text values are escaped, and a null one formats as empty. The final Replace calls
            // strip CR, LF and tab from the template's layout and from any inserted value.
            return string.Format(storeJobLog,
                jobNumber, 
                SecurityElement.Escape(jobKind), 
                SecurityElement.Escape(jobName), 
                SecurityElement.Escape(jobResult), 
                SecurityElement.Escape(jobResultDetail), 
                startTime.Second.ToString(), 
                startTime.Minute.ToString(), 
                startTime.Hour.ToString(), 
                startTime.Day.ToString(), 
                startTime.Month.ToString(), 
                startTime.Year.ToString(), 
                (int) startTime.DayOfWeek, 
                startTime.DayOfYear.ToString(), 
                timeZone, 
                endTime.Second.ToString(), 
                endTime.Minute.ToString(), 
                endTime.Hour.ToString(), 
                endTime.Day.ToString(), 
                endTime.Month.ToString(), 
                endTime.Year.ToString(), 
                (int) endTime.DayOfWeek, 
                endTime.DayOfYear.ToString(), 
                timeZone, 
                SecurityElement.Escape(accountName), 
                SecurityElement.Escape(accountCode), 
                pages.ToString(), 
                SecurityElement.Escape(jobParamsUserName), 
                SecurityElement.Escape(jobReferenceId), 
                SecurityElement.Escape(jobParamsLoginId), 
                SecurityElement.Escape(domainName), 
                detail, 
                SecurityElement.Escape(scanColorMode), 
                receiveJobLog
            ).Replace("\r", string.Empty).Replace("\n", string.Empty).Replace("\t", string.Empty);
        }
    }
}
