// Stand-in for the printer: device_status service — get_alert_information lists the alerts of device.xml's <device_status>.
using System.Xml.Linq;

namespace DeviceStandIn.Services
{
    public class DeviceStatusService : SoapService
    {
        public override string Name { get { return "device_status"; } }

        // the server's device status client sends no user token
        protected override bool NeedsToken { get { return false; } }

        public DeviceStatusService()
        {
            On("get_alert_information", r => Response(r, "result", "SUCCESS", "information", r.State.At("device_status").Elements("alert")));
        }
    }
}
