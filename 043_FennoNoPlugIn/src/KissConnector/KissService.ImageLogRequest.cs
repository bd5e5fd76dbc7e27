/*
 * Builds the XML body of a send_image_log request from a JSON string of device job parameters. The
 * device's serial number, MAC address and host name fill the header, then print, send and store
 * job log sections are appended when their names appear in the JSON, and a footer refers to an
 * attachment by content ID.
 */
using FennoNo.PlugIn.KissConnector;
using Newtonsoft.Json;
using System;

namespace FennoNo.PlugIn.KissConnector
{
    public partial class KissService
    {

        private static string BuildBody(string deviceJobParams)
        {

            string tHeader = @"<kdclog:send_image_logRequest>
		<kdclog:unique_information>
			<kdclog:serial_number>{0}</kdclog:serial_number>
			<kdclog:mac_address>{1}</kdclog:mac_address>
			<kdclog:host_name>{2}</kdclog:host_name>
		</kdclog:unique_information>";
            string tFooter = @"<kdclog:data>
			<xop:Include href=""cid:refID0""/>
		</kdclog:data>
	</kdclog:send_image_logRequest>";

            string print_job_log = string.Empty;
            string send_job_log = string.Empty;
            string store_job_log = string.Empty;

            dynamic device = JsonConvert.DeserializeObject(deviceJobParams);
            string device_name = (device.deviceJobParams.unique_information.host_name);
            string serial_number = (device.deviceJobParams.unique_information.serial_number);
            string mac_address = (device.deviceJobParams.unique_information.mac_address);

       
            var mainBody = string.Format(tHeader, serial_number, mac_address, device_name);

            bool fax = false;
            // IndexOf searches the raw JSON text rather than its parsed structure, and "> 0"
            // counts a match anywhere after the first character.
            if (deviceJobParams.IndexOf("send_job_log") > 0)
                fax = ((string)device.deviceJobParams.send_job_log.common.job_kind).ToLower() == "fax"? true: false;

            // A fax job suppresses the print and store sections: JSON with all three logs and
            // job_kind "FAX" yields header, send section and footer only.
            if (deviceJobParams.IndexOf("print_job_log") > 0 && !fax)
            {
                print_job_log = BuildBodyPrint(deviceJobParams);
                mainBody += print_job_log;
            }

            if (deviceJobParams.IndexOf("send_job_log") > 0)
            {
                send_job_log = BuildBodySendJobLog(deviceJobParams);
                mainBody += send_job_log;
            }

            if (deviceJobParams.IndexOf("store_job_log") > 0 && !fax)
            {
                store_job_log = BuildBodyStore(deviceJobParams);
                mainBody += store_job_log;
            }

            mainBody += tFooter;

            // Strips carriage returns, line feeds and tabs from the whole body, including any
            // inside the inserted values.
            mainBody = mainBody.Replace("\r", string.Empty).Replace("\n", string.Empty).Replace("\t", string.Empty);

            return mainBody;
        }

        public KissService()
        {
        }

    }
}
