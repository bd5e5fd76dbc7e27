// Stand-in for the printer: authentication_authorization_setting service — user authentication settings from device.xml's <authentication_authorization_setting>.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DeviceStandIn.Services
{
    public class AuthenticationAuthorizationSettingService : SoapService
    {
        // values the device takes for the user authentication settings
        private static readonly Dictionary<string, string[]> Allowed = new Dictionary<string, string[]>
        {
            { "pin_login", new[] { "PERMIT", "PROHIBIT" } },
            { "keybord_login", new[] { "PERMIT", "PROHIBIT" } },
            { "ic_card_login_method", new[] { "IC_CARD_ONLY", "IC_CARD_AND_PASSWORD", "IC_CARD_AND_PIN" } },
            { "job_authorization_mode", new[] { "ON", "OFF" } },
        };

        public override string Name { get { return "authentication_authorization_setting"; } }

        public AuthenticationAuthorizationSettingService()
        {
            On("get_authentication_authorization_configuration", r => Response(r, "result", "SUCCESS", "information", r.State.At("authentication_authorization_setting")));
            On("set_authentication_authorization_configuration", SetConfiguration);
        }

        private static XElement SetConfiguration(SoapRequest request)
        {
            var information = request.Child("information");
            if (information == null || string.IsNullOrEmpty(request.Value("type")))
            {
                return Response(request, "result", "INVALID_DATA_TYPE_ERROR");
            }
            // refused values come back in error_information and nothing is changed
            var user = information.Elements().FirstOrDefault(e => e.Name.LocalName == "user_authentication_setting");
            var refused = user == null ? new List<XElement>() : user.Elements()
                .Where(e => Allowed.ContainsKey(e.Name.LocalName) && !Allowed[e.Name.LocalName].Contains(e.Value)).ToList();
            if (refused.Count > 0)
            {
                var error = new XElement("error_information", new XElement("user_authentication_setting", refused.Select(DeviceState.StripNamespace)));
                return Response(request, "result", "INDIVIDUAL_ERROR", "error_information", error);
            }
            DeviceState.Merge(request.State.At("authentication_authorization_setting"), information);
            return Response(request, "result", "SUCCESS");
        }
    }
}
