/*
 * The login layer of the device-facing services: checks a user's credentials (user name and password, card, or PIN) with
 * the FennoNo platform, opens a Session for the device the login came from and keeps it in SessionCache under the
 * session's access token, which the device sends back with every later call; calls to the platform go with the user
 * token the platform issued. A refused login is thrown as the exception the platform's result code names; an unknown
 * or expired token as InvalidSessionException.
 */
namespace Teldatra.Server.Services.UserAccess
{
    using System;
    using System.Collections.Generic;
    using Apache.FennoNo;
    using Privovio.Common.Exceptions;
    using Teldatra.Server.ThriftClient;
    using log4net;

    public static class UserAccess
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(UserAccess));

        public static string Login(string domain, string userId, string password, string accessPoint, string serialId, string loginSource, int deviceVersion)
        {
            return Open(QUARALORConstants.AUTHENTICATION_TYPE_USER, userId, password, userId, domain, serialId, deviceVersion);
        }

        public static string LoginByCard(string cardId, string domain, string password, string pinCode, string accessPoint, string serialId, string loginSource, int deviceVersion)
        {
            return Open(QUARALORConstants.AUTHENTICATION_TYPE_CARD, cardId, string.IsNullOrEmpty(pinCode) ? password : pinCode, null, domain, serialId, deviceVersion);
        }

        public static string LoginByPIN(string pinCode, string accessPoint, string serialId, string loginSource, int deviceVersion)
        {
            return Open(QUARALORConstants.AUTHENTICATION_TYPE_PIN, pinCode, string.Empty, null, null, serialId, deviceVersion);
        }

        public static void Logout(string token, string accessPoint)
        {
            if (SessionCache.DeleteSession(token) == null)
            {
                throw new InvalidSessionException("no session for this token");
            }
        }

        public static void KeepAlive(string token)
        {
            Session(token).KeepAlive();
        }

        /// <summary>The platform's policy of the session's user (kept on the session's owner too).</summary>
        public static Dictionary<string, string> GetPolicy(string token)
        {
            Session session = Session(token);
            FennoNoThriftClient client = new FennoNoThriftClient();
            GetPolicyResponse response = client.GetPolicy(session.Owner.UserToken);
            client.Close();
            if (response == null || response.Result_code != QUARALORConstants.RESULTCODE_SUCCESS)
            {
                throw new InvalidSessionException("no policy for this token: " + (response == null ? "platform not reachable" : response.Result_code));
            }
            session.Owner.Policies = response.Policies ?? new Dictionary<string, string>();
            return session.Owner.Policies;
        }

        /// <summary>The platform's user token behind a device's token (the token itself when no session holds it).</summary>
        public static string UserToken(string token)
        {
            Session session = SessionCache.GetSession(token);
            return session == null ? token : session.Owner.UserToken;
        }

        private static Session Session(string token)
        {
            Session session = SessionCache.GetSession(token);
            if (session == null)
            {
                throw new InvalidSessionException("no session for this token");
            }
            return session;
        }

        /// <summary>Authenticates with the platform, then opens and caches the device session; returns its token.</summary>
        private static string Open(string authenticationType, string name, string password, string login, string domain, string serialId, int deviceVersion)
        {
            FennoNoThriftClient client = new FennoNoThriftClient();
            MobileAuthenticateResponse response = client.MobileAuthenticate(authenticationType, name, password);
            client.Close();
            if (response == null)
            {
                throw new Exception("the FennoNo platform is not reachable");
            }
            _log.DebugFormat("UserAccess: {0} login of <{1}> on <{2}>: {3}", authenticationType, login ?? "", serialId, response.Result_code);
            if (response.Result_code != QUARALORConstants.RESULTCODE_SUCCESS)
            {
                throw Refusal(authenticationType, response.Result_code);
            }

            User user = new User(response.User_token, login ?? name);
            user.Domain = domain;
            user.Policies = response.Policies;
            Session session = new Session(user, deviceVersion, serialId ?? string.Empty);
            SessionCache.SaveSession(session);
            return session.Token;
        }

        /// <summary>The exception login_system turns into the device's result code for the platform's refusal.</summary>
        private static Exception Refusal(string authenticationType, string resultCode)
        {
            if (resultCode == QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_USERID_ERROR)
                return new InvalidUserException(resultCode);
            if (resultCode == QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_PASSWORD_ERROR)
                return new InvalidPasswordException(resultCode);
            if (resultCode == QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_DEVICE_ERROR)
                return new InvalidDeviceException(resultCode);
            if (resultCode == QUARALORConstants.AUTHENTICATION_RESULTCODE_ACCOUNT_LOCKED_ERROR)
                return new AccountLockoutException(resultCode);
            if (resultCode == QUARALORConstants.RESULTCODE_INVALID_VALUE_ERROR)
                return new AuthenticationTypeException(resultCode);
            if (authenticationType == QUARALORConstants.AUTHENTICATION_TYPE_CARD)
                return resultCode == QUARALORConstants.AUTHENTICATION_RESULTCODE_INVALID_PIN_ERROR ? (Exception)new InvalidPasswordException(resultCode) : new InvalidCardException(resultCode);
            return new AuthenticationException(resultCode);
        }
    }
}
