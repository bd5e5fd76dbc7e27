// Stand-in for the printer: device_information service — constitution (printer, memory, toner), identification and functionality information from device.xml's <device_information>.
namespace DeviceStandIn.Services
{
    public class DeviceInformationService : SoapService
    {
        public override string Name { get { return "device_information"; } }

        // the server's device information client (041) sends no user token
        protected override bool NeedsToken { get { return false; } }

        public DeviceInformationService()
        {
            On("get_device_constitution_information", r => Response(r, "result", "SUCCESS", "information", r.State.At("device_information/constitution_information")));
            On("get_device_identification_information", r => Response(r, "result", "SUCCESS", "information", r.State.At("device_information/identification_information")));
            On("get_device_functionality_information", r => Response(r, "result", "SUCCESS", "information", r.State.At("device_information/functionality_information")));
        }
    }
}
