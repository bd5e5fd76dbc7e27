// Stand-in for the printer: device_setting service — system settings (with their capabilities) and network settings, kept in device.xml's <device_setting>.
using System.Linq;
using System.Xml.Linq;

namespace DeviceStandIn.Services
{
    public class DeviceSettingService : SoapService
    {
        public override string Name { get { return "device_setting"; } }

        public DeviceSettingService()
        {
            On("get_service_information", r => Response(r, "result", "SUCCESS", "information", (string)r.State.At("service_information/information"),
                "version", (string)r.State.At("service_information/version"), "model_name", (string)r.State.At("service_information/model_name")));
            On("get_system_setting_capability", r => Response(r, "result", "SUCCESS", "information", r.State.At("device_setting/system_setting_capability")));
            On("get_system_setting", r => Response(r, "result", "SUCCESS", "information", r.State.At("device_setting/system_setting")));
            On("set_system_setting", SetSystemSetting);
            On("get_network_setting", r => Response(r, "result", "SUCCESS", "information", r.State.At("device_setting/network_setting")));
            On("set_network_setting", SetNetworkSetting);
        }

        private static XElement SetSystemSetting(SoapRequest request)
        {
            var information = request.Child("information");
            if (string.IsNullOrEmpty(request.Value("type")) || information == null)
            {
                return Response(request, "result", "INVALID_DATA_TYPE_ERROR");
            }
            // a setting whose capability says READ_ONLY is refused
            var capability = request.State.At("device_setting/system_setting_capability");
            foreach (var leaf in information.Descendants().Where(e => !e.HasElements))
            {
                var path = leaf.AncestorsAndSelf().TakeWhile(e => e != information).Reverse().Select(e => e.Name.LocalName);
                XElement cap = capability;
                foreach (var name in path) cap = cap == null ? null : cap.Element(name);
                if (cap != null && (string)cap.Element("read_write") == "READ_ONLY")
                {
                    return Response(request, "result", "READ_ONLY_ERROR");
                }
            }
            DeviceState.Merge(request.State.At("device_setting/system_setting"), information);
            return Response(request, "result", "SUCCESS");
        }

        private static XElement SetNetworkSetting(SoapRequest request)
        {
            var information = request.Child("information");
            if (information == null)
            {
                return Response(request, "result", "INVALID_DATA_TYPE_ERROR");
            }
            var setting = request.State.At("device_setting/network_setting");
            DeviceState.Merge(setting, information);
            // every IPv4 filter slot keeps its address and mask elements, empty when the slot is unused
            foreach (var filter in setting.Elements("ipv4_filter"))
            {
                if (filter.Element("subnet_mask") == null) filter.AddFirst(new XElement("subnet_mask"));
                if (filter.Element("ip_address") == null) filter.AddFirst(new XElement("ip_address"));
            }
            return Response(request, "result", "SUCCESS", "information", setting);
        }
    }
}
