// Stand-in for the printer: device_control service — restart_device counts a restart of the stand-in.
namespace DeviceStandIn.Services
{
    public class DeviceControlService : SoapService
    {
        public override string Name { get { return "device_control"; } }

        public DeviceControlService()
        {
            On("get_service_information", r => Response(r, "result", "SUCCESS", "version", (string)r.State.At("service_information/version")));
            On("restart_device", r => { r.State.RestartCount++; return Response(r, "result", "SUCCESS"); });
        }
    }
}
