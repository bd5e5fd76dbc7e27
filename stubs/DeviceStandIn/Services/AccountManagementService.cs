// Stand-in for the printer: account_management service — job accounting configuration and per-account counters from device.xml's <account_management>.
using System.Linq;
using System.Xml.Linq;

namespace DeviceStandIn.Services
{
    public class AccountManagementService : SoapService
    {
        public override string Name { get { return "account_management"; } }

        public AccountManagementService()
        {
            On("get_account_configuration", r => Response(r, "result", "SUCCESS", "account_management", r.State.At("account_management/configuration")));
            On("set_account_configuration", SetAccountConfiguration);
            On("get_counter", GetCounter);
        }

        private static XElement SetAccountConfiguration(SoapRequest request)
        {
            var received = request.Child("account_management");
            if (received == null)
            {
                return Response(request, "result", "INVALID_DATA_TYPE_ERROR");
            }
            var configuration = request.State.At("account_management/configuration");
            // only what the request sends changes: an empty account_management (no setting of it sent) leaves the configuration as it is
            if (received.HasElements) DeviceState.Merge(configuration, received);
            return Response(request, "result", "SUCCESS", "information", configuration);
        }

        private static XElement GetCounter(SoapRequest request)
        {
            var code = request.Value("code");
            var account = request.State.At("account_management").Elements("account").FirstOrDefault(a => (string)a.Attribute("code") == code);
            if (account == null)
            {
                return Response(request, "result", "INFORMATION_NOT_FOUND_ERROR");
            }
            return Response(request, "result", "SUCCESS", "counter", account.Elements("counter"));
        }
    }
}
