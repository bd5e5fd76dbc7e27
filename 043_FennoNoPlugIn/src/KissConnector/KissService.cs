/*
 * Turns a JSON device-job payload into one flat XML print_job_log fragment in the kdclog element
 * namespace. The payload is parsed dynamically with Newtonsoft, and fields are read from
 * deviceJobParams.print_job_log. That object holds an optional detail block and a common block,
 * whose page_setting may be a single object or parallel arrays. Start and end times go through
 * UnixTimestampToDateTime and GetCurrentTimeZone, which are defined elsewhere in KissService.
 * Every value is placed into fixed templates, with free text passed through
 * SecurityElement.Escape. All carriage returns, line feeds and tabs are then stripped from the
 * result.
 */
using Newtonsoft.Json;
using System;
using System.Security;

namespace FennoNo.PlugIn.KissConnector
{
    public partial class KissService
    {
        /// <summary>
        /// Expects deviceJobParams.print_job_log.common to exist, because member access on a null
        /// dynamic value throws a runtime binder exception, while missing leaf properties of a
        /// parsed object read as null.
        /// </summary>
        private static string BuildBodyPrint(string deviceJobParams)
        {
            // These defaults stand when the detail block is absent, so the detail section then
            // renders 0 for each count and an empty print_color_mode.
            int copies = 0;
            int completeCopies = 0;
            int completePages = 0;
            string colorMode = "";
            dynamic jSON_device_job_params = JsonConvert.DeserializeObject(deviceJobParams);

            if (jSON_device_job_params.deviceJobParams.print_job_log.detail != null)
            {
                completePages = (Int32)(jSON_device_job_params.deviceJobParams.print_job_log.detail.complete_pages);
                completeCopies = (Int32)(jSON_device_job_params.deviceJobParams.print_job_log.detail.complete_copies);
                copies = (Int32)(jSON_device_job_params.deviceJobParams.print_job_log.detail.copies);
                colorMode = (string)jSON_device_job_params.deviceJobParams.print_job_log.detail.print_color_mode;
            }

            int COUNT_INFO = 0;
            int COUNT_DETAIL = 0;
            // One page_setting fragment, where {0} is the page count, {1} the color flag, {2} the
            // duplex flag and {3} the page size. Its line breaks and tabs only aid reading, since
            // the final Replace calls remove them.
            string SETTING_PAGES = "<kdclog:page_setting>\r\n\t\t\t\t\t<kdclog:page_count>{0}</kdclog:page_count>\r\n\t\t\t\t\t<kdclog:color_flag>{1}</kdclog:color_flag>\r\n\t\t\t\t\t<kdclog:duplex_flag>{2}</kdclog:duplex_flag>\r\n\t\t\t\t\t<kdclog:page_size>{3}</kdclog:page_size>\r\n\t\t\t\t</kdclog:page_setting>";
            string SETTING_PAGES_ADF = string.Empty;

            if (jSON_device_job_params.deviceJobParams.print_job_log.common.page_setting != null)
            {
                try
                {
                    // An array page_size exposes Count, giving the number of settings. A scalar
                    // value has no Count member, so the binder throws and the catch treats the
                    // block as a single setting.
                    COUNT_INFO = jSON_device_job_params.deviceJobParams.print_job_log.common.page_setting.page_size.Count;
                }
                catch
                {
                    COUNT_INFO = 1;
                }
                // Each setting's four values are gathered at one index here before being
                // formatted.
                Page_settings[] pageSetting_COUNT = new Page_settings[COUNT_INFO];
                COUNT_DETAIL = 0;

                // A single setting is read directly from scalar properties. For example,
                // page_count 3 with page_size "A4" gives one fragment containing 3 and A4.
                if (COUNT_INFO == 1)
                {
                    pageSetting_COUNT[COUNT_DETAIL].DuplexFlag = (string)jSON_device_job_params.deviceJobParams.print_job_log.common.page_setting.duplex_flag;
                    pageSetting_COUNT[COUNT_DETAIL].PageSize = (string)jSON_device_job_params.deviceJobParams.print_job_log.common.page_setting.page_size;
                    pageSetting_COUNT[COUNT_DETAIL].PageCount = (Int32)jSON_device_job_params.deviceJobParams.print_job_log.common.page_setting.page_count;
                    pageSetting_COUNT[COUNT_DETAIL].ColorFlag = (string)jSON_device_job_params.deviceJobParams.print_job_log.common.page_setting.color_flag;
                    SETTING_PAGES_ADF = string.Format(SETTING_PAGES, pageSetting_COUNT[COUNT_DETAIL].PageCount, SecurityElement.Escape(pageSetting_COUNT[COUNT_DETAIL].ColorFlag), SecurityElement.Escape(pageSetting_COUNT[COUNT_DETAIL].DuplexFlag), SecurityElement.Escape(pageSetting_COUNT[COUNT_DETAIL].PageSize));
                }
                else
                {
                    // In the array form, the four arrays are parallel: entry i of each belongs to
                    // setting i. An array longer than page_size would index past pageSetting_COUNT
                    // and throw.
                    foreach (var element in jSON_device_job_params.deviceJobParams.print_job_log.common.page_setting.duplex_flag)
                    {
                        pageSetting_COUNT[COUNT_DETAIL].DuplexFlag = (string)element;
                        COUNT_DETAIL++;
                    }

                    // The index is reset before each array pass so that every pass starts filling
                    // from slot 0.
                    COUNT_DETAIL = 0;
                    foreach (var element in jSON_device_job_params.deviceJobParams.print_job_log.common.page_setting.page_count)
                    {
                        pageSetting_COUNT[COUNT_DETAIL].PageCount = (Int32)element;
                        COUNT_DETAIL++;
                    }

                    COUNT_DETAIL = 0;
                    foreach (var element in jSON_device_job_params.deviceJobParams.print_job_log.common.page_setting.color_flag)
                    {
                        pageSetting_COUNT[COUNT_DETAIL].ColorFlag = (string)element;
                        COUNT_DETAIL++;
                    }

                    COUNT_DETAIL = 0;
                    foreach (var element in jSON_device_job_params.deviceJobParams.print_job_log.common.page_setting.page_size)
                    {
                        pageSetting_COUNT[COUNT_DETAIL].PageSize = (string)element;
                        COUNT_DETAIL++;
                    }

                    COUNT_DETAIL = 0;
                    // Fragments are appended in index order. For example, two page sizes
                    // ["A4","A3"] give two consecutive page_setting elements.
                    for (COUNT_DETAIL = 0; COUNT_DETAIL < COUNT_INFO; COUNT_DETAIL++)
                    {
                        SETTING_PAGES_ADF += string.Format(SETTING_PAGES, pageSetting_COUNT[COUNT_DETAIL].PageCount, SecurityElement.Escape(pageSetting_COUNT[COUNT_DETAIL].ColorFlag), SecurityElement.Escape(pageSetting_COUNT[COUNT_DETAIL].DuplexFlag), SecurityElement.Escape(pageSetting_COUNT[COUNT_DETAIL].PageSize));
                    }
                }

            }
            // device_model is supplied as the last format argument, {35}, although it appears near
            // the top of the template.
            string DEVICE_MODEL = (string)jSON_device_job_params.deviceJobParams.print_job_log.common.device_model;

            string JOB_RESULT = (string)jSON_device_job_params.deviceJobParams.print_job_log.common.job_result;
            string ACCOUNT_NAME = (string)jSON_device_job_params.deviceJobParams.print_job_log.common.account_name;
            string ACCOUNT_CODE = (string)jSON_device_job_params.deviceJobParams.print_job_log.common.account_code;
            string JOB_KIND = (string)jSON_device_job_params.deviceJobParams.print_job_log.common.job_kind;

            int JOB_NUMBER = 0;
            // A missing job_number is written as 0 rather than failing the cast.
            if (jSON_device_job_params.deviceJobParams.print_job_log.common.job_number != null)
            {
                JOB_NUMBER = (Int32)(jSON_device_job_params.deviceJobParams.print_job_log.common.job_number);
            }
            else
            {
                JOB_NUMBER = 0;
            }

            string JOB_NAME = (string)jSON_device_job_params.deviceJobParams.print_job_log.common.job_name;
            string USER_NAME = (string)jSON_device_job_params.deviceJobParams.print_job_log.common.user_name;
            string LOGIN_ID = (string)jSON_device_job_params.deviceJobParams.print_job_log.common.login_id;
            // When domain_name is null, the value under the key spelled domian_name is used
            // instead.
            string DOMAIN_NAME = (string)(jSON_device_job_params.deviceJobParams.print_job_log.common.domain_name ?? jSON_device_job_params.deviceJobParams.print_job_log.common.domian_name);
            string JOB_REFERENCE_ID = (string)jSON_device_job_params.deviceJobParams.print_job_log.common.job_reference_id;
            string JOB_RESULT_DETAIL = (string)jSON_device_job_params.deviceJobParams.print_job_log.common.job_result_detail;

            int PAGES = 0;
            if (jSON_device_job_params.deviceJobParams.print_job_log.common.pages != null)
            {
                PAGES = (Int32)(jSON_device_job_params.deviceJobParams.print_job_log.common.pages);
            }
            else
            {
                PAGES = 0;
            }

            // A missing time stays 0 and is still converted, so the log gets whatever date
            // UnixTimestampToDateTime yields for 0.
            long END_TIME = 0;
            if (jSON_device_job_params.deviceJobParams.print_job_log.common.end_time != null)
            {
                END_TIME = (Int64)(jSON_device_job_params.deviceJobParams.print_job_log.common.end_time);
            }
            else
            {
                END_TIME = 0;
            }

            long START_TIME = 0;
            if (jSON_device_job_params.deviceJobParams.print_job_log.common.start_time != null)
            {
                START_TIME = (Int64)(jSON_device_job_params.deviceJobParams.print_job_log.common.start_time);
            }
            else
            {
                START_TIME = 0;
            }

            DateTime timeStampSTART_TIME = UnixTimestampToDateTime(START_TIME);
            DateTime timeStampEND_TIME = UnixTimestampToDateTime(END_TIME);
            // One time-zone value is computed once and written into both the start_time and
            // end_time blocks.
            int timeZone = GetCurrentTimeZone();
            // Placeholders are not in document order: {30} receives the already escaped
            // page_setting fragments verbatim, {31} to {34} fill the detail block, and {35} fills
            // device_model.
            string template = @"<kdclog:print_job_log>
			<kdclog:common>
				<kdclog:job_number>{0}</kdclog:job_number>
				<kdclog:job_kind>{1}</kdclog:job_kind>
                <kdclog:device_model>{35}</kdclog:device_model>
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
				<kdclog:print_color_mode>{31}</kdclog:print_color_mode>
				<kdclog:complete_copies>{32}</kdclog:complete_copies>
				<kdclog:copies>{33}</kdclog:copies>
				<kdclog:complete_pages>{34}</kdclog:complete_pages>
			</kdclog:detail>
		</kdclog:print_job_log>";

            // The argument order must match the template indexes exactly; a shift silently puts
            // values under the wrong elements. DayOfWeek casts to 0 for Sunday through 6 for
            // Saturday. Whitespace stripping runs after substitution, so it also removes tabs or
            // line breaks inside values. For example, a job name "a\tb" is logged as "ab".
            return (string.Format(template, JOB_NUMBER, SecurityElement.Escape(JOB_KIND), SecurityElement.Escape(JOB_NAME), SecurityElement.Escape(JOB_RESULT), SecurityElement.Escape(JOB_RESULT_DETAIL), timeStampSTART_TIME.Second, timeStampSTART_TIME.Minute, timeStampSTART_TIME.Hour, timeStampSTART_TIME.Day, timeStampSTART_TIME.Month, timeStampSTART_TIME.Year, (int)(timeStampSTART_TIME.DayOfWeek), timeStampSTART_TIME.DayOfYear, timeZone, timeStampEND_TIME.Second, timeStampEND_TIME.Minute, timeStampEND_TIME.Hour, timeStampEND_TIME.Day, timeStampEND_TIME.Month, timeStampEND_TIME.Year, (int)(timeStampEND_TIME.DayOfWeek), timeStampEND_TIME.DayOfYear, timeZone, SecurityElement.Escape(ACCOUNT_NAME), SecurityElement.Escape(ACCOUNT_CODE), PAGES, SecurityElement.Escape(USER_NAME), SecurityElement.Escape(JOB_REFERENCE_ID), SecurityElement.Escape(LOGIN_ID), SecurityElement.Escape(DOMAIN_NAME), SETTING_PAGES_ADF, SecurityElement.Escape(colorMode), completeCopies, copies, completePages, SecurityElement.Escape(DEVICE_MODEL))).Replace("\r", string.Empty).Replace("\n", string.Empty).Replace("\t", string.Empty);
        }
    }
}
