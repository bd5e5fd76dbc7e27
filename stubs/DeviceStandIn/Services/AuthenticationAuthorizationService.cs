// Stand-in for the printer: authentication_authorization service (login_system checks user id and password against device.xml's users).
using System.Linq;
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
            On("logout_system", LogoutSystem);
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

        // logout_system ends the session of the token in its usertoken (an unknown token is an error)
        private static XElement LogoutSystem(SoapRequest request)
        {
            var usertoken = request.Child("usertoken");
            var token = usertoken == null ? null : usertoken.Elements().Where(e => e.Name.LocalName == "token").Select(e => e.Value).FirstOrDefault();
            return Response(request, "result", request.State.RevokeToken(token) ? "SUCCESS" : "INVALID_TOKEN_ERROR");
        }
    }
}
