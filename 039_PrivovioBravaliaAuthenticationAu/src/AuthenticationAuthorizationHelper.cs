/*
 * Logs in to a SOAP authentication service. Login points the proxy at the caller's base URL,
 * builds a request with the chosen authentication method and a password from PasswordEncrypt (made
 * from the username and password), and wraps the reply in LoginResponse. Any exception is logged
 * and becomes a null return. GetEndpoint separately rebuilds a WCF endpoint address with a new
 * host or port.
 */
using Privovio.Bravalia.AuthenticationAuthorization;
using System;
using System.ServiceModel;

using System.ServiceModel.Channels;
using System.Web.Services.Protocols;
using log4net;
using BRAVALIA.PasswordEncrypt;

namespace Privovio.Bravalia.AuthenticationAuthorizationHelper
{
    public class AuthenticationAuthorizationHelper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(AuthenticationAuthorizationHelper));

        public AuthenticationAuthorizationHelper() { }

        public void Close() { }

        public LoginResponse Login(string url, string username, string password, bool isLocalAuthentication)
        {

            try
            {
                // サービスのインスタンスを初期化
                var service = new AuthenticationAuthorizationService();
                // Serviceの参照先URLを変更する
                service.Url = service.Url.Replace("http://127.0.0.1:9090", url);

                // リクエスト作成
                var request = new login_systemRequest();

                //認証区分
                request.authentication_methodSpecified = true;
                // authentication_methodSpecified is set true above so that the serializer actually
                // sends the method value chosen here.
                if (isLocalAuthentication)
                {
                    request.authentication_method = AUTHENTICATION_TYPE.LOCAL;
                }
                else
                {
                    request.authentication_method = AUTHENTICATION_TYPE.OPERATE_AUTHORITY;
                }
                request.userid = username;
                request.password = new PasswordEncrypt().getPasswordString(username, password);

                // リクエストに対するレスポンスを取得
                var response = service.login_system(request);

                service.Abort();
                service = null;

                return new LoginResponse(response);
            } catch (Exception ex) {
                log.Error("Login failed", ex);
                
            }
            // Reached only after a caught exception, including one thrown while building
            // LoginResponse, so callers must check for null.
            return null;
        }


        /// <summary>
        /// Returns the same instance when host is null and port is not positive (the default is
        /// -1); otherwise it returns a new address with no headers.
        /// </summary>
        private EndpointAddress GetEndpoint(EndpointAddress endpointAddress, string host, int port = -1)
        {
            if (endpointAddress == null)
                return null;
            var change = false;
            var builder = new UriBuilder(endpointAddress.Uri);

            if (host != null)
            {
                builder.Host = host;
                change = true;
            }

            if (port > 0)
            {
                builder.Port = port;
                change = true;
            }

            if (change)
            {
                return new EndpointAddress(builder.Uri, new AddressHeader[] { });
            }

            return endpointAddress;
        }
    }
    public class LoginResponse
    {
        public string result { get; private set; }
        public string usertoken { get; private set; }

        public LoginResponse(login_systemResponse response)
        {
            result = response.result.ToString();
            // A null usertoken throws here, and Login catches that and returns null.
            usertoken = response.usertoken.token;
        }
    }
}
