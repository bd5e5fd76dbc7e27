// Stand-in for the printer: authentication_authorization service (login_system checks user id and password against device.xml's users).
using System.Xml.Linq;

namespace DeviceStandIn.Services
{
    public class AuthenticationAuthorizationService : SoapService
    {
        public override string Name { get { return "authentication_authorization"; } }

        protected override bool NeedsToken { get { return false; } }

        public AuthenticationAuthorizationService()
        {
            On("login_system", LoginSystem);
        }

        private static XElement LoginSystem(SoapRequest request)
        {
            var method = request.Value("authentication_method");
            if (method != null && method != "LOCAL_AUTHENTICATION" && method != "NETWORK_AUTHENTICATION")
            {
                return Response(request, "result", "INVALID_AUTHENTICATION_TYPE_ERROR");
            }
            // the password travels as BRAVALIA.PasswordEncrypt's stand-in writes it (Base64 of the UTF-8 password)
            var user = request.Value("userid");
            if (!request.State.CheckUser(user, DeviceState.Decode(request.Value("password"))))
            {
                return Response(request, "result", "INVALID_PASSWORD_OR_USERID_ERROR");
            }
            var usertoken = new XElement("usertoken", new XElement("encode", "BASE64"), new XElement("token", request.State.IssueToken(user)));
            return Response(request, "usertoken", usertoken, "result", "SUCCESS");
        }
    }
}
