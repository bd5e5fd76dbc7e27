/*
 * Exposes a WCF endpoint through which print and copy devices authenticate users, fetch user
 * details, policies, accounting limits and service endpoints, keep sessions alive and report jobs.
 * Each public operation starts its response at INTERNAL_ERROR and checks the request and token. It
 * then either calls the static UserAccess layer (login, logout, keep alive, policy) or opens a
 * Thrift client for that one call, and turns exceptions and back-end result codes into the string
 * result. Calls come in order: login_system hands out the user token that every later operation
 * sends back. State is shared through SessionCache sessions keyed by token, through DeviceLock
 * entries that get_service_information takes per device serial and ReleaseAllComplete releases,
 * and through static settings and logger fields.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading;
using System.Threading.Tasks;

using Privovio.Common;
using Privovio.Common.Exceptions;
using Privovio.Bravalia.DeviceLogInformation;
using DeviceLogInformationContract = Privovio.Bravalia.DeviceLogInformation.DeviceLogInformationContract;
using Privovio.Bravalia.JobManagement;
using Teldatra.Server.SystemSettings;
using Apache.FennoNo;
using DeviceSubscriptionCache;
using QUARALOR.Common.DataAccess;
using Privovio.Base.Configuration;

using log4net;

namespace Teldatra.Server.Services.UserAccess
{
    /// <summary>
    /// One service instance handles every call, and ConcurrencyMode.Multiple lets calls run on it
    /// at the same time, so every instance and static field is shared between concurrent requests;
    /// AddressFilterMode.Any makes WCF accept messages whatever address their To header names.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class UserAccessService : authentication_authorization
    {
        /// <summary>
        /// The logger is named after UserAccess, not this class, so this service's entries appear
        /// under that logger; being static, it is also used by the nested timer class.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(UserAccess));
        /// <summary>
        /// Fetched once when the type initialises; GetOption later reads keys such as
        /// SpoolerServer.Address, UserAccessAddress and SpoolerServer.IsEnabled from this object on
        /// every call.
        /// </summary>
        private static ISystemSettings settings = SystemSettings.SystemSettings.GetSystemSettings();

        /// <summary>
        /// Written from the keep-alive timer thread: true after KeepAlive returns normally, false
        /// when it throws. It starts true, so the state before the first tick counts as up.
        /// </summary>
        private static bool isSpoolerServerUp = true;

        private string issuer;

        public UserAccessService()
        {
            string baseAddress = System.Configuration.ConfigurationManager.AppSettings["userAccessBaseAddress"];
            string hostName = System.Net.Dns.GetHostEntry("localhost").HostName;
            m_s_serviceAddress = new UriBuilder(baseAddress) { Host = hostName }.Uri.ToString();
        }

        /// <summary>
        /// Stores card, domain, password and PIN data for the user behind a token in the back end
        /// through Thrift, and returns the back end's result code verbatim; it refuses service
        /// unless the install image path belongs to one of two supported product folders.
        /// </summary>
        public set_user_informationResponse1 set_user_information(set_user_informationRequest1 request)
        {
            // Starting from INTERNAL_ERROR means a null request, which skips every branch below,
            // is answered with that code.
            set_user_informationResponse response = new set_user_informationResponse();
            response.result = "INTERNAL_ERROR";
            QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                (int)DiagnosticCode.USERACCESS, "",
                string.Format("UserAccessService" + " " + "set_user_information" + " " + "request.set_user_informationRequest.user_token.user_token {0} ",
                request?.set_user_informationRequest?.user_token?.user_token), "");
            QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                (int)DiagnosticCode.USERACCESS, "",
                string.Format("UserAccessService" + " " + "set_user_information" + " " + "request.set_user_informationRequest.information.user_card_info.card_id {0} ",
                request?.set_user_informationRequest?.information?.user_card_info?.card_id), "");

            // When not the Jalrovik or branoTor product, service cannot be provided.
            bool isJalrovikImagePath = Privovio.Base.Configuration.Configuration.QUARALORImagePath.Contains(@"\Jalrovik\");
            // Membership is decided by plain substring tests on the configured image path; these
            // are case-sensitive and include the surrounding backslashes, so the folder must
            // appear exactly as written.
            bool isBranoTorImagePath = Privovio.Base.Configuration.Configuration.QUARALORImagePath.Contains(@"\aQrate\");
            // When neither product folder matches, INVALID_VALUE_ERROR is returned before the
            // request body is examined at all.
            if (!isJalrovikImagePath
                && !isBranoTorImagePath)
            {
                QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                    (int)DiagnosticCode.USERACCESS, "",
                    string.Format("UserAccessService" + " " + "set_user_information" + " " + "not Jalrovik or branoTor product"), "");
                response.result = "INVALID_VALUE_ERROR";
                return new set_user_informationResponse1(response);
            }

            if ((request != null) && (request.set_user_informationRequest != null))
            {
                // A missing token object is reported as INVALID_TOKEN_ERROR without contacting the
                // back end; an empty token string is passed on unchanged.
                if (request.set_user_informationRequest.user_token == null)
                {
                    response.result = "INVALID_TOKEN_ERROR";
                }
                else
                {
                    try
                    {
                        // token
                        string strToken = request.set_user_informationRequest.user_token.user_token;

                        // user information
                        string strCardData = ((request.set_user_informationRequest.information.user_card_info != null) ? request.set_user_informationRequest.information.user_card_info.card_data : "");
                        // Each card field falls back to an empty string when user_card_info is
                        // absent, so a missing card block reaches the back end as empty strings
                        // rather than nulls. A null information block throws here and is answered
                        // as INTERNAL_ERROR by the catch below.
                        string strCardId = ((request.set_user_informationRequest.information.user_card_info != null) ? request.set_user_informationRequest.information.user_card_info.card_id : "");
                        string strCardType = ((request.set_user_informationRequest.information.user_card_info != null) ? request.set_user_informationRequest.information.user_card_info.card_type : "");
                        string strDomain = ((request.set_user_informationRequest.information.user_card_info != null) ? request.set_user_informationRequest.information.user_card_info.domain : "");
                        string strPassword = ((request.set_user_informationRequest.information.user_card_info != null) ? request.set_user_informationRequest.information.user_card_info.password : "");
                        // The PIN needs both the card block and its nested user_pin_info; if
                        // either is absent, an empty PIN is sent.
                        string strPinCode = ((request.set_user_informationRequest.information.user_card_info != null) && (request.set_user_informationRequest.information.user_card_info.user_pin_info != null)) ? request.set_user_informationRequest.information.user_card_info.user_pin_info.pin_code : "";

                        // Switch the return value by the result code of information set
                        Teldatra.Server.ThriftClient.FennoNoThriftClient thriftClient = new Teldatra.Server.ThriftClient.FennoNoThriftClient();
                        // A new Thrift client is created for this single call and closed right
                        // after, so no connection is shared between concurrent requests on this
                        // singleton service.
                        Apache.FennoNo.SetUserInformationResponse tempResponse = thriftClient.SetUserInfo(UserAccess.UserToken(strToken), strCardData, strCardId, strCardType, strDomain, strPassword, strPinCode);
                        thriftClient.Close();
                        // The back end's Result_code string becomes the device-facing result
                        // unchanged, so its values must match the result strings devices expect.
                        response.result = tempResponse.Result_code;
                    }
                    catch (System.Exception)
                    {
                        // Any failure, including transport errors from the Thrift call, collapses
                        // to INTERNAL_ERROR, and the exception itself is not logged.
                        response.result = "INTERNAL_ERROR";
                    }
                }
            }
            // Logged on every path that reaches here; the product rejection above returns before
            // this point.
            QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                (int)DiagnosticCode.USERACCESS, "",
                string.Format("UserAccessService" + " " + "set_user_information" + " " + "response.result {0} ",
                response.result), "");
            return new set_user_informationResponse1(response);
        }

        /// <summary>
        /// Authenticates a device user by user ID and password, by card, or by PIN, depending on
        /// authentication_type, and returns the session token produced by the UserAccess layer.
        /// Each failure exception becomes a distinct result string, and the mapping differs
        /// slightly between the three login kinds.
        /// </summary>
        public login_systemResponse1 login_system(login_systemRequest1 request)
        {
            login_systemResponse response = new login_systemResponse();
            response.result = "INTERNAL_ERROR";

            _log.DebugFormat("=========================================== {0}", "===================================================");
            _log.Debug("PolicyManagerServer: login_system() start");
            QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                    (int)DiagnosticCode.USERACCESS, "",
                    string.Format("UserAccessService" + " " + "login_system" + " " + "type {0} ",
                request.login_systemRequest.authentication_type
                    ), "");
            string loginSource = "";
            // login_source is optional and read in its own try, so a missing request body does not
            // abort the call here; a null or empty value is normalised to string.Empty for the
            // login calls.
            try
            {
                loginSource = request.login_systemRequest.login_source;
            }
            catch (System.Exception)
            {
                // do not break the service.
            }
            if (string.IsNullOrEmpty(loginSource))
            {
                loginSource = string.Empty;
            }

            if ((request != null) && (request.login_systemRequest != null))
            {
                // Devices that omit version are treated as version 1; versionSpecified is the
                // serializer's flag telling whether the optional element was present.
                int deviceVersion = 1;
                if (request.login_systemRequest.versionSpecified)
                {
                    deviceVersion = request.login_systemRequest.version;
                }

                // get IpAddress
                string IpAddress = Privovio.Common.Utils.GetCurrentAccessPoint();
                // The caller address from GetCurrentAccessPoint is used both for the subscription
                // below and as the access point passed to every login method.
                _log.Debug(string.Format("PolicyManagerServer: login_system() {0} {1}", deviceVersion, IpAddress));

                // Only version 3 devices are subscribed, and this happens before authentication,
                // so a subscription is requested even when the login then fails.
                if (deviceVersion == 3)
                {
                    // subscribe to the device when not yet subscribed
                    SubscribeToG2Devices(IpAddress);
                }

                // The match is exact and case-sensitive; any other value, including null, yields
                // INVALID_AUTHENTICATION_TYPE_ERROR without calling the login layer.
                switch (request.login_systemRequest.authentication_type)
                {
                    case "USER":
                        {
                            // Get Login Info
                            USER_INFORMATION_ENTRY userInformation = request.login_systemRequest.login_info?.Item as USER_INFORMATION_ENTRY;

                            try
                            {
                                // remove the double \ character.
                                userInformation.userid = RemoveDoubleSlash(userInformation.userid);
                                USER_TOKEN_ENTRY userToken = new USER_TOKEN_ENTRY();
                                _log.DebugFormat("PolicyManagerServer: login_system: domain <{0}>, user.ID <{1}>, access poind: <{2}>, serial_ID <{3}>, deviceVersion: <{4}>", 
                                    userInformation.domain, userInformation.userid, IpAddress, request.login_systemRequest.serial_id, deviceVersion);
                                // SUCCESS is set only after Login returns a token; any exception
                                // leaves user_token unset. The catch clauses below are tried top
                                // to bottom, so if one of these exception types derives from
                                // another, the first listed match decides the code, with
                                // System.Exception last as the catch-all.
                                userToken.user_token = UserAccess.Login(userInformation.domain, userInformation.userid, userInformation.password, IpAddress, request.login_systemRequest.serial_id, loginSource, deviceVersion);
                                response.user_token = userToken;
                                response.result = "SUCCESS";
                            }
                            catch (AccountLockoutException)
                            {
                                response.result = "ACCOUNT_LOCKOUT_ERROR";
                            }
                            catch (AuthenticationException)
                            {
                                response.result = "INVALID_USERID_OR_PASSWORD_ERROR";
                            }
                            catch (InvalidDeviceException)
                            {
                                response.result = "INVALID_DEVICE_ERROR";
                            }
                            catch (InvalidUserException)
                            {
                                response.result = "INVALID_USERID_ERROR";
                            }
                            catch (InvalidPasswordException)
                            {
                                response.result = "INVALID_PASSWORD_ERROR";
                            }
                            catch (DomainCommunicationException)
                            {
                                response.result = "INVALID_DOMAIN_ERROR";
                            }
                            catch (AccountDisabledException)
                            {
                                // A disabled account is reported exactly like an unknown user ID,
                                // so the device cannot tell them apart.
                                response.result = "INVALID_USERID_ERROR";
                            }
                            catch (System.Exception ex)
                            {
                                response.result = "INTERNAL_ERROR";
                                _log.Debug("login_system() returns INTERNAL_ERROR: ", ex);
                            }
                        }
                        break;
                    case "CARD":
                        {
                            // Get Login Info
                            USER_CARD_INFORMATION_ENTRY cardInformation = request.login_systemRequest.login_info?.Item as USER_CARD_INFORMATION_ENTRY;

                            try
                            {
                                USER_TOKEN_ENTRY userToken = new USER_TOKEN_ENTRY();

                                // The PIN block is optional for card logins; a missing block or a
                                // null pin_code is sent as an empty PIN.
                                USER_PIN_INFORMATION_ENTRY userPinInfo = cardInformation.user_pin_info;
                                string pinCode = string.Empty;
                                if ((userPinInfo != null) && (userPinInfo.pin_code != null))
                                {
                                    pinCode = userPinInfo.pin_code;
                                }

                                // Card ID, domain, password and PIN are all handed to LoginByCard,
                                // together with the device address, serial, login source and
                                // version.
                                userToken.user_token = UserAccess.LoginByCard(  cardInformation.card_id,
                                                                                cardInformation.domain,
                                                                                cardInformation.password,
                                                                                pinCode,
                                                                                IpAddress,
                                                                                request.login_systemRequest.serial_id,
                                                                                loginSource,
                                                                                deviceVersion);
                                response.user_token = userToken;
                                response.result = "SUCCESS";
                            }
                            catch (AccountLockoutException)
                            {
                                response.result = "ACCOUNT_LOCKOUT_ERROR";
                            }
                            catch (AuthenticationException)
                            {
                                response.result = "INVALID_USERID_OR_PASSWORD_ERROR";
                            }
                            catch (InvalidDeviceException)
                            {
                                response.result = "INVALID_DEVICE_ERROR";
                            }
                            catch (InvalidUserException)
                            {
                                response.result = "INVALID_USERID_ERROR";
                            }
                            catch (InvalidPasswordException)
                            {
                                // For card logins a wrong password or PIN is reported as
                                // INVALID_PIN_DATA_ERROR, not INVALID_PASSWORD_ERROR as in the
                                // USER branch.
                                response.result = "INVALID_PIN_DATA_ERROR";
                            }
                            catch (InvalidCardException)
                            {
                                // Only the CARD branch separates bad card data and a disallowed
                                // authentication type; in the other branches those exceptions fall
                                // through to INTERNAL_ERROR.
                                response.result = "INVALID_CARD_DATA_ERROR";
                            }
                            catch (DomainCommunicationException)
                            {
                                response.result = "INVALID_DOMAIN_ERROR";
                            }
                            catch (AuthenticationTypeException)
                            {
                                response.result = "INVALID_AUTHENTICATION_TYPE_ERROR";
                            }
                            catch (AccountDisabledException)
                            {
                                response.result = "INVALID_USERID_ERROR";
                            }
                            catch (System.Exception ex)
                            {
                                response.result = "INTERNAL_ERROR";
                                _log.Debug("login_system() returns INTERNAL_ERROR: ", ex);
                            }
                        }
                        break;
                    case "PIN":
                        {
                            // Get Login Info
                            USER_PIN_INFORMATION_ENTRY pinInformation = request.login_systemRequest.login_info?.Item as USER_PIN_INFORMATION_ENTRY;

                            try
                            {
                                USER_TOKEN_ENTRY userToken = new USER_TOKEN_ENTRY();
                                // The PIN value is masked as "####" in the log, so only its
                                // presence is recorded.
                                _log.DebugFormat("PolicyManagerServer: login_system:  PIN <{0}>, access poind: <{1}>, serial_ID <{2}>, deviceVersion: <{3}>", pinInformation.pin_code != null ? "####" : "<null>", IpAddress, request.login_systemRequest.serial_id, deviceVersion);

                                userToken.user_token = UserAccess.LoginByPIN(pinInformation.pin_code, IpAddress, request.login_systemRequest.serial_id, loginSource, deviceVersion);
                                response.user_token = userToken;
                                response.result = "SUCCESS";
                            }
                            catch (AccountLockoutException)
                            {
                                response.result = "ACCOUNT_LOCKOUT_ERROR";
                            }
                            catch (AuthenticationException)
                            {
                                // For PIN logins both a failed authentication and, below, a
                                // disabled account map to INVALID_PIN_DATA_ERROR.
                                response.result = "INVALID_PIN_DATA_ERROR";
                            }
                            catch (InvalidDeviceException)
                            {
                                response.result = "INVALID_DEVICE_ERROR";
                            }
                            catch (InvalidUserException)
                            {
                                response.result = "INVALID_USERID_ERROR";
                            }
                            catch (InvalidPasswordException)
                            {
                                response.result = "INVALID_PASSWORD_ERROR";
                            }
                            catch (DomainCommunicationException)
                            {
                                response.result = "INVALID_DOMAIN_ERROR";
                            }
                            catch (AccountDisabledException)
                            {
                                response.result = "INVALID_PIN_DATA_ERROR";
                            }
                            catch (System.Exception ex)
                            {
                                response.result = "INTERNAL_ERROR";
                                _log.Debug("login_system() returns INTERNAL_ERROR: ", ex);
                            }
                        }
                        break;
                    default:
                        response.result = "INVALID_AUTHENTICATION_TYPE_ERROR";
                        break;
                }
            }

            // The closing log lines run for every outcome, including a null request, which leaves
            // the result at INTERNAL_ERROR and user_token null.
            _log.DebugFormat("PolicyManagerServer: login_system() complete {0} {1}", response.result, response.user_token);
            QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.INFORMATIONAL,
                (int)DiagnosticCode.USERACCESS, "",
                string.Format("UserAccessService" + " "
                            + "login_system" + " "
                            + "complete" + " "
                             + "{0} ",
               response.result
                ), "");

            return new login_systemResponse1(response);
        }

        /// <summary>
        /// Asks DeviceSubscriptionCache to subscribe to the device at accessPoint; any error is
        /// logged and swallowed, so a subscription problem never blocks the login that triggered
        /// it.
        /// </summary>
        private void SubscribeToG2Devices(string accessPoint)
        {
            try
            {
                QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.INFORMATIONAL,
                    (int)DiagnosticCode.USERACCESS, "",
                    string.Format("UserAccessService" + " "
                                + "SubscribeToG2Devices" + " "
                                + "accessPoint {0} ",
                             accessPoint
                    ), "");

                DeviceSubscriptionCache.DeviceSubscriptionCache.AlwaysSubscribe(accessPoint);
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                // nothing;
            }
        }

        /// <summary>
        /// Removes one backslash from the first doubled pair on each call and recurses until no
        /// pair remains, so any run of backslashes collapses to one. For example "a\\\b" with three
        /// backslashes becomes "a\\b" and then "a\b". Recursion depth grows with the number of
        /// extra backslashes, and a null argument throws NullReferenceException.
        /// </summary>
        private static string RemoveDoubleSlash(string InitialValue)
        {
            int nSlash = InitialValue.IndexOf(@"\\");
            if (nSlash >= 0)
            {
                InitialValue = InitialValue.Remove(nSlash, 1);
                return RemoveDoubleSlash(InitialValue);
            }
            else
                return InitialValue;
        }

        /// <summary>
        /// Ends the session for a token by calling UserAccess.Logout with the device address; an
        /// unknown or expired session comes back from that call as InvalidSessionException and is
        /// reported as INVALID_TOKEN_ERROR.
        /// </summary>
        public logout_systemResponse1 logout_system(logout_systemRequest1 request)
        {
            logout_systemResponse response = new logout_systemResponse();
            response.result = "INTERNAL_ERROR";

            _log.Debug("PolicyManagerServer: logout_system() start");

            QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                    (int)DiagnosticCode.USERACCESS, "",
                    string.Format("UserAccessService" + " " + "logout_system" + " " + "user_token {0} ",
                request?.logout_systemRequest?.user_token?.user_token), "");
            if ((request != null) && (request.logout_systemRequest != null))
            {
                // Note: IpAdress should be obtained in the HTTP Header of the Message (instead of using "WCF hack" by sending IpAddress in the message body).
                // Practically, no such a HTTP hack is available in WCF Service. Therefore this IpAddress is used as there is no other choice.
                string IpAddress = Privovio.Common.Utils.GetCurrentAccessPoint();

                _log.DebugFormat("PolicyManagerServer: logout_system() user token: {0}, device ip: {1}",
                            request.logout_systemRequest.user_token, IpAddress);
                
                // Only a missing token object is checked here; an empty token string is left for
                // Logout to reject.
                if (request.logout_systemRequest.user_token == null)
                {
                    response.result = "INVALID_TOKEN_ERROR";
                }
                else
                {
                    try
                    {
                        UserAccess.Logout(request.logout_systemRequest.user_token.user_token, IpAddress);

                        response.result = "SUCCESS";
                    }
                    catch (InvalidSessionException)
                    {
                        response.result = "INVALID_TOKEN_ERROR";
                    }
                    catch (System.Exception)
                    {
                        response.result = "INTERNAL_ERROR";
                    }
                }
            }
            _log.Debug("PolicyManagerServer: logout_system() complete");
            QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.INFORMATIONAL,
                (int)DiagnosticCode.USERACCESS, "",
                string.Format("UserAccessService" + " "
                            + "logout_system" + " "
                            + "complete" + " "
                             + "{0} ",
               response.result
                ), "");

            return new logout_systemResponse1(response);
        }

        /// <summary>
        /// Fetches the user's details from the back end for a token and refreshes the cached
        /// session owner's email and full name with them. It returns the details as a
        /// DETAIL_USER_INFORMATION_ENTRY together with the back end's result code.
        /// </summary>
        public get_user_informationResponse1 get_user_information(get_user_informationRequest1 request)
        {
            // Starting from INTERNAL_ERROR means a null request or body is answered with that code
            // without contacting the back end.
            get_user_informationResponse response = new get_user_informationResponse();
            response.result = "INTERNAL_ERROR";

            QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                (int)DiagnosticCode.USERACCESS, "",
                string.Format("UserAccessService" + " " + "get_user_information" + " " + "request.get_user_informationRequest.user_token.user_token {0} ", request?.get_user_informationRequest?.user_token?.user_token), "");
            if ((request != null) && (request.get_user_informationRequest != null))
            {
                if (request.get_user_informationRequest.user_token == null)
                {
                    response.result = "INVALID_TOKEN_ERROR";
                }
                else
                {
                    try
                    {
                        string token = request.get_user_informationRequest.user_token.user_token;

                        Teldatra.Server.ThriftClient.FennoNoThriftClient thriftClient = new Teldatra.Server.ThriftClient.FennoNoThriftClient();
                        Apache.FennoNo.GetUserInformationResponse getUserInformationResponse = thriftClient.GetUserInfo(UserAccess.UserToken(token));
                        thriftClient.Close();

                        // The session cache is updated only if it still holds this token; a
                        // missing session is not an error here, and the details are still
                        // returned.
                        Session session = SessionCache.GetSession(token);
                        if (session != null)
                        {
                            session.Owner.Email = getUserInformationResponse.Email;
                            session.Owner.FullName = getUserInformationResponse.Full_name;
                        }

                        // Details are filled even when the back end reports a non-success code, so
                        // the device receives whatever fields came back alongside that code.
                        response.detail_user_info = Generate_DETAIL_USER_INFORMATION_ENTRY(getUserInformationResponse);
                        response.result = getUserInformationResponse.Result_code;
                    }
                    catch (InvalidSessionException)
                    {
                        response.result = "INVALID_TOKEN_ERROR";
                    }
                    catch (System.Exception)
                    {
                        response.result = "INTERNAL_ERROR";
                    }
                }
            }
            QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                (int)DiagnosticCode.USERACCESS, "",
                string.Format("UserAccessService" + " "
                            + "get_user_information" + " "
                            + "response.result" + " "
                             + "{0} ",
               response.result
                ), "");
            return new get_user_informationResponse1(response);
        }

        /// <summary>
        /// Maps the Thrift user record onto the device structure, turning null strings into empty
        /// ones so every field is present. account_id is always empty, and id_card_registration
        /// stays null unless the back end supplied a non-empty card value.
        /// </summary>
        private static DETAIL_USER_INFORMATION_ENTRY Generate_DETAIL_USER_INFORMATION_ENTRY(Apache.FennoNo.GetUserInformationResponse result)
        {
            DETAIL_USER_INFORMATION_ENTRY userDetailInfo = new DETAIL_USER_INFORMATION_ENTRY();

            userDetailInfo.email_info = new EMAIL_INFORMATION_ENTRY();

            userDetailInfo.email_info.address = result.Email != null ? result.Email : "";
            userDetailInfo.full_name = result.Full_name != null ? result.Full_name : "";
            // account id would not available.
            userDetailInfo.account_id = string.Empty;
            userDetailInfo.send_to_me_address = result.Send_to_me_address != null ? result.Send_to_me_address : "";
            userDetailInfo.userid = result.User_id != null ? result.User_id : "";
            // Added for ID Card Registration
            if (!String.IsNullOrEmpty(result.Id_card))
            {
                userDetailInfo.id_card_registration = result.Id_card;
            }

            return userDetailInfo;
        }

        /// <summary>
        /// Returns the device access and job execution rules for a token. Normally these are built
        /// from back-end policy keys; when the User.Full.Permission.Enabled app setting is exactly
        /// "1", a fixed rule set grants every job kind except fax sending.
        /// </summary>
        public get_policyResponse1 get_policy(get_policyRequest1 request)
        {
            _log.Debug("UserAccessService.get_policy()");
            get_policyResponse response = new get_policyResponse();
            response.result = "INTERNAL_ERROR";

            if ((request != null) && (request.get_policyRequest  != null))
            {
                if (request.get_policyRequest.user_token == null)
                {
                    _log.Debug("User token is null.");
                    response.result = "INVALID_TOKEN_ERROR";
                }
                else
                {
                    QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                    (int)DiagnosticCode.USERACCESS, "",
                    string.Format("UserAccessService" + " " + "get_policy" + " " + "request.get_policyRequest.user_token {0} ", request.get_policyRequest.user_token), "");
                    try
                    {
                        // The comparison is against the literal string "1"; values such as "true",
                        // or a missing key, take the back-end path.
                        if (Teldatra.Server.SystemSettings.SystemSettings.GetAppSettings("User.Full.Permission.Enabled")=="1")
                        {
                            response.policy_rule = Generate_FAKE_POLICY(request.get_policyRequest.user_token.user_token);
                        }
                        else
                        {
                            response.policy_rule = Generate_POLICY_RULE_ENTRY(request.get_policyRequest.user_token.user_token);
                        }
                        
                        if (response.policy_rule == null)
                        {
                            response.result = "INVALID_POLICY_TYPE_ERROR";
                        }
                        else
                        {
                            response.result = "SUCCESS";
                        }
                    }
                    catch (InvalidSessionException)
                    {
                        _log.Error("InvalidSessionException in get_policy()");
                        response.result = "INVALID_TOKEN_ERROR";
                    }
                    catch (System.Exception ex)
                    {
                        _log.Error("Error in get_policy()", ex);
                        response.result = "INTERNAL_ERROR";
                    }
                }
            }
            // Called for every outcome, including errors where policy_rule is null;
            // LogPolicyResponse tolerates that case itself.
            LogPolicyResponse(response);

            return new get_policyResponse1(response);
        }

        /// <summary>
        /// Queries the back end for the token's policy map and copies only the keys present into a
        /// new rule; kinds with no key keep the default value of their field. configuration_policy
        /// is created, but no key fills it. A null reply throws, which get_policy reports as
        /// INTERNAL_ERROR.
        /// </summary>
        private static POLICY_RULE_ENTRY Generate_POLICY_RULE_ENTRY(string token)
        {
            QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                (int)DiagnosticCode.USERACCESS, "",
                string.Format("UserAccessService" + " " + "Generate_POLICY_RULE_ENTRY" + " " + "token {0} ", token), "");
            Teldatra.Server.ThriftClient.FennoNoThriftClient thriftClient = new Teldatra.Server.ThriftClient.FennoNoThriftClient();
            Apache.FennoNo.GetPolicyResponse getPolicyResponse = thriftClient.GetPolicy(UserAccess.UserToken(token));
            thriftClient.Close();

            if (getPolicyResponse == null)
            {
                throw new Exception("There is no rules");
            }

            POLICY_RULE_ENTRY policyRule = new POLICY_RULE_ENTRY();
            policyRule.device_access_policy = new DEVICE_ACCESS_POLICY_ENTRY();
            policyRule.job_execution_policy = new JOB_EXECUTION_POLICY_ENTRY();
            policyRule.configuration_policy = new CONFIGURATION_POLICY_ENTRY();
            // Convert here resolves to a class that provides ToACCESS_LEVEL_TYPE and
            // ToON_OFF_TYPE, not System.Convert, which has no such methods; the raw policy string
            // is passed to it unchanged.
            if (getPolicyResponse.Policies.ContainsKey(QUARALORConstants.DEVICE_POLICY_IS_ADMIN))
            {
                policyRule.device_access_policy.device_access_level = Convert.ToACCESS_LEVEL_TYPE(getPolicyResponse.Policies[QUARALORConstants.DEVICE_POLICY_IS_ADMIN]);
            }
            if (getPolicyResponse.Policies.ContainsKey(QUARALORConstants.DEVICE_POLICY_JOB_MONO_PRINT))
            {
                policyRule.job_execution_policy.job_mono_print = Convert.ToON_OFF_TYPE(getPolicyResponse.Policies[QUARALORConstants.DEVICE_POLICY_JOB_MONO_PRINT]);
            }
            if (getPolicyResponse.Policies.ContainsKey(QUARALORConstants.DEVICE_POLICY_JOB_MONO_COPY))
            {
                policyRule.job_execution_policy.job_mono_copy = Convert.ToON_OFF_TYPE(getPolicyResponse.Policies[QUARALORConstants.DEVICE_POLICY_JOB_MONO_COPY]);
            }
            if (getPolicyResponse.Policies.ContainsKey(QUARALORConstants.DEVICE_POLICY_JOB_FULL_COLOR_PRINT))
            {
                policyRule.job_execution_policy.job_full_color_print = Convert.ToON_OFF_TYPE(getPolicyResponse.Policies[QUARALORConstants.DEVICE_POLICY_JOB_FULL_COLOR_PRINT]);
            }
            if (getPolicyResponse.Policies.ContainsKey(QUARALORConstants.DEVICE_POLICY_JOB_FULL_COLOR_COPY))
            {
                policyRule.job_execution_policy.job_full_color_copy = Convert.ToON_OFF_TYPE(getPolicyResponse.Policies[QUARALORConstants.DEVICE_POLICY_JOB_FULL_COLOR_COPY]);
            }
            if (getPolicyResponse.Policies.ContainsKey(QUARALORConstants.DEVICE_POLICY_JOB_SINGLE_COLOR_COPY))
            {
                policyRule.job_execution_policy.job_single_color_copy = Convert.ToON_OFF_TYPE(getPolicyResponse.Policies[QUARALORConstants.DEVICE_POLICY_JOB_SINGLE_COLOR_COPY]);
            }
            if (getPolicyResponse.Policies.ContainsKey(QUARALORConstants.DEVICE_POLICY_JOB_SEND))
            {
                policyRule.job_execution_policy.job_send = Convert.ToON_OFF_TYPE(getPolicyResponse.Policies[QUARALORConstants.DEVICE_POLICY_JOB_SEND]);
            }
            if (getPolicyResponse.Policies.ContainsKey(QUARALORConstants.DEVICE_POLICY_JOB_DOCUMENT_BOX_STORE))
            {
                policyRule.job_execution_policy.job_document_box_store = Convert.ToON_OFF_TYPE(getPolicyResponse.Policies[QUARALORConstants.DEVICE_POLICY_JOB_DOCUMENT_BOX_STORE]);
            }
            if (getPolicyResponse.Policies.ContainsKey(QUARALORConstants.DEVICE_POLICY_JOB_MEMORY_STORE))
            {
                policyRule.job_execution_policy.job_memory_store = Convert.ToON_OFF_TYPE(getPolicyResponse.Policies[QUARALORConstants.DEVICE_POLICY_JOB_MEMORY_STORE]);
            }
            // The fax policy key fills job_fax_tx, so the constant and the field carry different
            // names.
            if (getPolicyResponse.Policies.ContainsKey(QUARALORConstants.DEVICE_POLICY_JOB_FAX))
            {
                policyRule.job_execution_policy.job_fax_tx = Convert.ToON_OFF_TYPE(getPolicyResponse.Policies[QUARALORConstants.DEVICE_POLICY_JOB_FAX]);
            }
            return policyRule;
        }
        /// <summary>
        /// Builds a fixed rule with the USER access level and every job kind ON except fax
        /// transmission, which is OFF; the token is not consulted, so every caller receives the
        /// same rule.
        /// </summary>
        private static POLICY_RULE_ENTRY Generate_FAKE_POLICY(string token)
        {
            // FOR TESTING ONLY
            _log.DebugFormat("configuration_policy.um_configuration = {0},", "generate fake policy to give user all permission");
            POLICY_RULE_ENTRY policyRule = new POLICY_RULE_ENTRY();
            policyRule.device_access_policy = new DEVICE_ACCESS_POLICY_ENTRY();
            policyRule.job_execution_policy = new JOB_EXECUTION_POLICY_ENTRY();
            policyRule.configuration_policy = new CONFIGURATION_POLICY_ENTRY();

            policyRule.device_access_policy.device_access_level = "USER";
            policyRule.job_execution_policy.job_mono_print = ON_OFF_TYPE.ON;
            policyRule.job_execution_policy.job_mono_copy = ON_OFF_TYPE.ON;
            policyRule.job_execution_policy.job_full_color_print = ON_OFF_TYPE.ON;
            policyRule.job_execution_policy.job_full_color_copy = ON_OFF_TYPE.ON;
            policyRule.job_execution_policy.job_single_color_copy = ON_OFF_TYPE.ON;
            policyRule.job_execution_policy.job_send = ON_OFF_TYPE.ON;
            policyRule.job_execution_policy.job_document_box_store = ON_OFF_TYPE.ON;
            policyRule.job_execution_policy.job_memory_store = ON_OFF_TYPE.ON;
            policyRule.job_execution_policy.job_fax_tx = ON_OFF_TYPE.OFF;
            return policyRule;
        }
        /// <summary>
        /// Writes every policy field to the debug log, and evaluates nothing when debug logging is
        /// off. Any failure while reading the fields, such as a null policy_rule after an error, is
        /// swallowed, so logging never changes the response.
        /// </summary>
        private void LogPolicyResponse(get_policyResponse response)
        {
            try  // in case .policy_rule.device_access_policy.device_access_level is null
            {
                if (_log.IsDebugEnabled)
                {
                    _log.Debug("return the following get_policyResponse:");
                    _log.DebugFormat("configuration_policy.um_configuration = {0},", response.policy_rule.configuration_policy.um_configuration);
                    _log.DebugFormat("device_access_policy.device_access_level = {0},", response.policy_rule.device_access_policy.device_access_level);
                    _log.DebugFormat("job_execution_policy.job_document_box_store = {0},", response.policy_rule.job_execution_policy.job_document_box_store);
                    _log.DebugFormat("job_execution_policy.job_fax_tx = {0},", response.policy_rule.job_execution_policy.job_fax_tx);
                    _log.DebugFormat("job_execution_policy.job_full_color_copy = {0},", response.policy_rule.job_execution_policy.job_full_color_copy);
                    _log.DebugFormat("job_execution_policy.job_full_color_print = {0},", response.policy_rule.job_execution_policy.job_full_color_print);
                    _log.DebugFormat("job_execution_policy.job_memory_store = {0},", response.policy_rule.job_execution_policy.job_memory_store);
                    _log.DebugFormat("job_execution_policy.job_mono_copy = {0},", response.policy_rule.job_execution_policy.job_mono_copy);
                    _log.DebugFormat("job_execution_policy.job_mono_print = {0},", response.policy_rule.job_execution_policy.job_mono_print);
                    _log.DebugFormat("job_execution_policy.job_send = {0},", response.policy_rule.job_execution_policy.job_send);
                    _log.DebugFormat("job_execution_policy.job_single_color_copy = {0},", response.policy_rule.job_execution_policy.job_single_color_copy);
                    _log.DebugFormat("result = {0} ", response.result);
                }
            }
            catch { }
        }

        /// <summary>
        /// Extends the session for a token through UserAccess.KeepAlive. It returns SUCCESS when
        /// that call returns, INVALID_TOKEN_ERROR for a missing token object or an
        /// InvalidSessionException, and INTERNAL_ERROR otherwise, without logging.
        /// </summary>
        public keep_aliveResponse1 keep_alive(keep_aliveRequest1 request)
        {
            keep_aliveResponse response = new keep_aliveResponse();
            response.result = "INTERNAL_ERROR";

            // 1. token obtained.
            if ((request != null) && (request.keep_aliveRequest != null))
            {
                // check the token validity
                if (request.keep_aliveRequest.user_token == null)
                {
                    response.result = "INVALID_TOKEN_ERROR";
                }
                else
                {
                    try
                    {
                        // 2. Dispatch
                        // 2.1 Dispatch to the KeepAlive method
                        UserAccess.KeepAlive(request.keep_aliveRequest.user_token.user_token);

                        response.result = "SUCCESS";
                    }
                    catch (InvalidSessionException)
                    {
                        response.result = "INVALID_TOKEN_ERROR";
                    }
                    catch (System.Exception)
                    {
                        response.result = "INTERNAL_ERROR";
                    }
                }
            }

            return new keep_aliveResponse1(response);
        }

        /// <summary>
        /// Reads Device.IsPrintingCancelledOnLogout and treats only "true", in any letter case, as
        /// enabled; a missing or empty option and any other text give false.
        /// </summary>
        private static bool IsPrintingCancelledOnLogout()
        {
            string isCancelOnLogout = settings.GetOption("Device.IsPrintingCancelledOnLogout");
            if (string.IsNullOrEmpty(isCancelOnLogout))
            {
                return false;
            }
            return isCancelOnLogout.ToLower().Equals("true");
        }

        /// <summary>
        /// Tells a device where to report job status and where the spooler is, whether printing is
        /// cancelled on logout, and the back-end version, then locks the device serial to the
        /// calling token. Everything runs inside one try, so a null request or any failing step
        /// yields INTERNAL_ERROR, possibly with some fields already filled.
        /// </summary>
        public get_service_informationResponse1 get_service_information(get_service_informationRequest1 request)
        {
            get_service_informationResponse response = new get_service_informationResponse();
            try
            {
                // 1. retrieve the token and the serial id.
                string userToken = request.get_service_informationRequest.user_token;
                string deviceSerialNumber = request.get_service_informationRequest.serial_id;

                QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                (int)DiagnosticCode.USERACCESS, "",
                string.Format("UserAccessService" + " " + "get_service_information" + " " + "userToken {0} serial id {1}", userToken, deviceSerialNumber), "");
                // 2. retrieve the service information.
                Teldatra.Server.ThriftClient.FennoNoThriftClient thriftClient = new Teldatra.Server.ThriftClient.FennoNoThriftClient();
                // Only Cancel_on_logout and Version are taken from the back-end reply; the token
                // is passed along but not checked here.
                Apache.FennoNo.GetServiceInformationResponse serviceInformationResponse = thriftClient.GetServiceInformation(UserAccess.UserToken(userToken));
                thriftClient.Close();

                string currentSessionIpAddress = Privovio.Common.Utils.GetCurrentAccessPoint();

                // Both endpoints are chosen relative to the caller's address, so the device gets
                // an address of this server that lies on its own route.
                response.report_job_status_address = Generate_Report_Job_Status_ENDPOINT_ADDRESS_ENTRY(currentSessionIpAddress);
                if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("UserAccessService.get_service_information: response.report_job_status_address {0} {1}",
                                    response.report_job_status_address.ip_address.ToString(),
                                    response.report_job_status_address.port.ToString());
                }
                // 4. Always set cancelled on logout as true.
                response.printing_cancelled_on_logoutSpecified = true;

                // The Specified flag set just above must be true, or the serializer omits
                // printing_cancelled_on_logout; the value itself comes from the back end's
                // Cancel_on_logout.
                response.printing_cancelled_on_logout = Convert.ToON_OFF_TYPE(serviceInformationResponse.Cancel_on_logout);
                if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("UserAccessService.get_service_information: cancel_on_logout {0}",
                                    response.printing_cancelled_on_logout.ToString());
                }
                // 3. generate "spool_server information header.
                response.spooler_address = Generate_SpoolerServer_ENDPOINT_ADDRESS_ENTRY(currentSessionIpAddress);
                if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("UserAccessService.get_service_information: response.spooler_address {0} {1}",
                                    response.spooler_address.ip_address.ToString(),
                                    response.spooler_address.port.ToString());
                }
                // SUCCESS is set before the device lock is taken; if Lock throws, the catch
                // overwrites it with INTERNAL_ERROR.
                response.result = "SUCCESS";

                response.version = serviceInformationResponse.Version;

                // The lock is taken only when both token and serial are non-empty. It is keyed by
                // serial and records the token, with the device IP left empty, and
                // ReleaseAllComplete removes it.
                if (!string.IsNullOrEmpty(userToken) && !string.IsNullOrEmpty(deviceSerialNumber))
                {
                    DeviceLock.Lock(deviceSerialNumber, new LockInfo() { DeviceIpAddress = string.Empty, DeviceSerialNumber = deviceSerialNumber, UserToken = userToken });
                }
            }
            catch (System.Exception ex)
            {
                response.result = "INTERNAL_ERROR";
                if (_log.IsErrorEnabled)
                {
                    _log.Error("UserAccessService.get_service_information: ", ex);
                }
            }
            QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                (int)DiagnosticCode.USERACCESS, "",
                string.Format("UserAccessService" + " " + "get_service_information" + " " + "response.result {0}", response.result), "");
            return new get_service_informationResponse1(response);
        }

        private static ENDPOINT_ADDRESS_ENTRY Generate_SpoolerServer_ENDPOINT_ADDRESS_ENTRY(string clientIP)
        {
            ENDPOINT_ADDRESS_ENTRY endpoint_address_entry = null;

            string spoolerServerAddress = settings.GetOption("SpoolerServer.Address");
            System.Uri spoolerServerUri = new System.Uri(string.Format("http://{0}", spoolerServerAddress));
            endpoint_address_entry = new ENDPOINT_ADDRESS_ENTRY();
            endpoint_address_entry.ip_address = spoolerServerUri.Host;
            try
            {
                // It seems better to give our speed address.
                UdpClient tempClient = new UdpClient(clientIP, 1);
                // Creating a UdpClient with a remote host only connects the socket and sends no
                // datagram; the operating system picks the local interface it would route to
                // clientIP, and LocalEndPoint reveals that address. Port 1 only completes the
                // connect call.
                IPAddress betterAddress = ((IPEndPoint)tempClient.Client.LocalEndPoint).Address;
                _log.DebugFormat("UserAccessService.Generate_SpoolerServer_ENDPOINT_ADDRESS_ENTRY better address: {0}", betterAddress.ToString());
                endpoint_address_entry.ip_address = betterAddress.ToString();
                tempClient.Close();
            }
            catch (System.Exception)
            {
                // On failure, such as an unresolvable client address, the configured spooler host
                // is kept.
                _log.DebugFormat("UserAccessService.Generate_SpoolerServer_ENDPOINT_ADDRESS_ENTRY: {0}", "could not get better address");
            }
            endpoint_address_entry.port = spoolerServerUri.Port;
            return endpoint_address_entry;
        }

        /// <summary>
        /// Returns where the device should send job status reports: this server's address as seen
        /// from the client, or the UserAccessAddress option without its port when none is found,
        /// plus the port the current request arrived on.
        /// </summary>
        private static ENDPOINT_ADDRESS_ENTRY Generate_Report_Job_Status_ENDPOINT_ADDRESS_ENTRY(string clientIP)
        {
            ENDPOINT_ADDRESS_ENTRY report_job_status_endpoint_adress = new ENDPOINT_ADDRESS_ENTRY();
            string userAccessAddress = settings.GetOption("UserAccessAddress");
            userAccessAddress = userAccessAddress.Remove(userAccessAddress.LastIndexOf(':'));
            // It seems better to give our speed address.
            if (!string.IsNullOrEmpty(clientIP))
            {
                // The configured host is the fallback if the UDP route probe below fails; it is
                // also used directly when clientIP is empty.
                string selectedAddress = userAccessAddress;
                try
                {
                    UdpClient tempClient = new UdpClient(clientIP, 1);
                    IPAddress betterAddress = ((IPEndPoint)tempClient.Client.LocalEndPoint).Address;
                    _log.DebugFormat("UserAccessService.Generate_Report_Job_Status_ENDPOINT_ADDRESS_ENTRY better address: {0}", betterAddress.ToString());
                    selectedAddress = betterAddress.ToString();
                    tempClient.Close();
                }
                catch (System.Exception)
                {
                    _log.DebugFormat("UserAccessService.Generate_Report_Job_Status_ENDPOINT_ADDRESS_ENTRY: {0}", "could not get better address");
                }
                report_job_status_endpoint_adress.ip_address = selectedAddress;
            }
            else
            {
                report_job_status_endpoint_adress.ip_address = userAccessAddress;
            }
            // The port is read from the channel this call came in on, so this must run inside a
            // WCF operation where OperationContext.Current is set; reports then reach the same
            // listener port.
            report_job_status_endpoint_adress.port = OperationContext.Current.Channel.LocalAddress.Uri.Port;
            return report_job_status_endpoint_adress;
        }

        /// <summary>
        /// Checks that the token belongs to a cached session that has an owner, then answers
        /// SUCCESS with a fixed version string of "1.25"; no user data is looked up.
        /// </summary>
        public get_user_information_setResponse1 get_user_information_set(get_user_information_setRequest1 request)
        {
            get_user_information_setResponse response = new get_user_information_setResponse();
            response.result = "INTERNAL_ERROR";

            if ((request != null) && (request.get_user_information_setRequest != null))
            {
                QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                (int)DiagnosticCode.USERACCESS, "",
                string.Format("UserAccessService" + " " + "get_user_information_set" + " " + "request.get_user_information_setRequest.user_token.user_token {0}", request.get_user_information_setRequest.user_token?.user_token), "");
                string token = request.get_user_information_setRequest.user_token?.user_token;
                Session session = (request.get_user_information_setRequest.user_token == null) ? null : SessionCache.GetSession(request.get_user_information_setRequest.user_token.user_token);
                // A missing token object or an unknown token is answered with
                // INVALID_TOKEN_ERROR.
                if (null == session)
                {
                    response.result = "INVALID_TOKEN_ERROR";
                    return new get_user_information_setResponse1(response);
                }
                User user = session.Owner;
                // A session without an owner leaves the result at INTERNAL_ERROR.
                if (user != null)
                {
                    try
                    {
                        response.version = "1.25";
                        response.result = "SUCCESS";
                    }
                    catch (InvalidSessionException)
                    {
                        _log.Error("InvalidSessionException in get_policy()");
                        response.result = "INVALID_TOKEN_ERROR";
                    }
                    catch (System.Exception ex)
                    {
                        _log.Error("Error in get_policy()", ex);
                        response.result = "INTERNAL_ERROR";
                    }
                }
            }
            return new get_user_information_setResponse1(response);
        }

        /// <summary>
        /// Releases every held job of the token's user through the back end and returns its result
        /// code verbatim; a missing token object or an empty token yields INVALID_TOKEN_ERROR.
        /// </summary>
        public release_all_jobsResponse1 release_all_jobs(release_all_jobsRequest1 request)
        {
            _log.Debug("Enter release_all_jobs()");
            // The request log sits in its own try because it dereferences the request before
            // validation; a null request would otherwise throw at this point.
            try
            {
                QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                    (int)DiagnosticCode.USERACCESS, "",
                    string.Format("UserAccessService" + " " + "release_all_jobs" + " " + "request.release_all_jobsRequest.user_token.user_token {0}", request.release_all_jobsRequest.user_token.user_token), "");
            }
            catch (System.Exception) { }
            release_all_jobsResponse1 releaseAllJobsResponse1 = new release_all_jobsResponse1();
            releaseAllJobsResponse1.release_all_jobsResponse = new release_all_jobsResponse();
            if (((null == request) || (request.release_all_jobsRequest == null))
                || ((request.release_all_jobsRequest.user_token == null) || string.IsNullOrEmpty(request.release_all_jobsRequest.user_token.user_token))
                )
            {
                releaseAllJobsResponse1.release_all_jobsResponse.result = "INVALID_TOKEN_ERROR";
                return releaseAllJobsResponse1;
            }

            // The Thrift call is outside any try, so a back-end failure reaches the device as a
            // SOAP fault rather than INTERNAL_ERROR.
            Teldatra.Server.ThriftClient.FennoNoThriftClient thriftClient = new Teldatra.Server.ThriftClient.FennoNoThriftClient();
            Apache.FennoNo.ReleaseAllJobsResponse releaseAllJobsResponse = thriftClient.ReleaseAllJobs(UserAccess.UserToken(request.release_all_jobsRequest.user_token.user_token));
            thriftClient.Close();

            releaseAllJobsResponse1.release_all_jobsResponse.result = releaseAllJobsResponse.Result_code;
            QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                (int)DiagnosticCode.USERACCESS, "",
                string.Format("UserAccessService" + " " + "release_all_jobs" + " " + "result.Result_code {0}", releaseAllJobsResponse.Result_code), "");
            return releaseAllJobsResponse1;
        }

        /// <summary>
        /// Applies the same rule as IsPrintingCancelledOnLogout to the SpoolerServer.IsEnabled
        /// option: only "true", in any case, enables it.
        /// </summary>
        private static bool IsSpoolerServerEnabled()
        {
            string isSpoolerServerEnabled = settings.GetOption("SpoolerServer.IsEnabled");
            if (string.IsNullOrEmpty(isSpoolerServerEnabled))
            {
                return false;
            }
            return isSpoolerServerEnabled.ToLower().Equals("true");
        }

        /// <summary>
        /// Reads UserAccess.EnableUserJobReleaseAsynchronous from the application config.
        /// bool.TryParse accepts "true" or "false" in any case and with surrounding whitespace, and
        /// leaves isEnabled false for a missing or unparsable value.
        /// </summary>
        private static bool IsAsynchronousJobReleaseEnabled()
        {
            bool isEnabled = false;
            string asyncJobReleaseEnabled = System.Configuration.ConfigurationManager.AppSettings["UserAccess.EnableUserJobReleaseAsynchronous"];
            bool.TryParse(asyncJobReleaseEnabled, out isEnabled);
            _log.DebugFormat("IsAsynchronousJobReleaseEnabled(). UserAccess.EnableUserJobReleaseAsynchronous = {0}", isEnabled);
            return isEnabled;
        }

        /// <summary>
        /// Builds the account limits a device enforces for a token: page counts and limit modes for
        /// print and copy from the back end, a fixed list of further kinds set to NONE, the
        /// unacquired account code and a group code, which it also records on the cached session.
        /// Tokens may carry a "[SpoolerServer]" or "[ClientSimulator]" suffix; it is stripped
        /// before use and skips the wait on the session's device subscription. The result stays
        /// INTERNAL_ERROR unless every step, including that wait, succeeds.
        /// </summary>
        public get_accounting_informationResponse1 get_accounting_information(get_accounting_informationRequest1 request)
        {
            // PM_SMv2_API_DD_05002, SpXXGXXXXX_Policy_01320,
            var dmRefNum = 3;

            // dmRefNum is fixed at 3, so the extra NONE entries are always appended and the
            // subscription-wait condition dmRefNum > 2 always holds.
            var isSpoolerServerRequest = false;
            var isClientSimulator = false;
            get_accounting_informationResponse1 ret = new get_accounting_informationResponse1();
            ret.get_accounting_informationResponse = new get_accounting_informationResponse();
            ret.get_accounting_informationResponse.result = "INTERNAL_ERROR";
            // Without a request, body or token object, the method returns INTERNAL_ERROR with no
            // account information.
            if ((request != null) && (request.get_accounting_informationRequest != null) && (request.get_accounting_informationRequest.user_token != null))
            {
                QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                    (int)DiagnosticCode.USERACCESS, "",
                    string.Format("UserAccessService" + " " + "get_accounting_information" + " " + " "
                    + "request.get_accounting_informationRequest.user_token {0}", request.get_accounting_informationRequest.user_token.user_token), "");
                string token = request.get_accounting_informationRequest.user_token.user_token;

                // The spooler marker is checked first, so a token ending in
                // "[ClientSimulator][SpoolerServer]" sets both flags; Replace removes every
                // occurrence of the marker, not only the suffix.
                if (!string.IsNullOrEmpty(token) && token.EndsWith("[SpoolerServer]"))
                {
                    isSpoolerServerRequest = true;
                    token = token.Replace("[SpoolerServer]", string.Empty);
                }

                if (!string.IsNullOrEmpty(token) && token.EndsWith("[ClientSimulator]"))
                {
                    isClientSimulator = true;
                    token = token.Replace("[ClientSimulator]", string.Empty);
                }

                bool isColorNotSupported = false;

                // For spooler requests the policy is looked up through UserAccess.GetPolicy with
                // the stripped token; an exception from it is not caught and reaches the device as
                // a SOAP fault.
                if (isSpoolerServerRequest)
                {
                    // Check Session
                    Dictionary<string, string> dictionary = UserAccess.GetPolicy(token);

                    if (isColorNotSupported)
                    {
                        if (dictionary.ContainsKey("JE.FullColorPrint"))
                        {
                            if (dictionary.ContainsKey("JE.MonoPrint"))
                            {
                                dictionary["JE.FullColorPrint"] = dictionary["JE.MonoPrint"];
                            }
                            else
                            {
                                dictionary.Remove("JE.FullColorPrint");
                            }
                        }
                    }
                }

                ret.get_accounting_informationResponse.accout_information = new ACCOUNT_INFORMATION_ENTRY();
                ret.get_accounting_informationResponse.accout_information.limit = new ACCOUNT_RESTRICTION_SETTING_ENTRY();
                // The fax port restriction is always sent as NONE.
                ret.get_accounting_informationResponse.accout_information.limit.limit_fax_port = "NONE";

                Teldatra.Server.ThriftClient.FennoNoThriftClient thriftClient = new Teldatra.Server.ThriftClient.FennoNoThriftClient();
                Apache.FennoNo.GetAccountingInformationResponse getAccountingInformationResponse = thriftClient.GetAccountingInformation(UserAccess.UserToken(token));
                thriftClient.Close();
                // A null back-end reply is replaced by an empty INTERNAL_ERROR reply, so the code
                // below can read Accounts and Account_code_number without null checks. A
                // non-success code is only logged, and processing continues with whatever the
                // reply holds.
                if (getAccountingInformationResponse == null)
                {
                    getAccountingInformationResponse = new GetAccountingInformationResponse(QUARALORConstants.RESULTCODE_INTERNAL_ERROR, new Dictionary<string, string>(), 0, "");
                }
                if (getAccountingInformationResponse.Result_code != QUARALORConstants.RESULTCODE_SUCCESS)
                {
                    _log.DebugFormat("PolicyManagerServer: UserAccessService get_accounting_information(): not successful from FennoNo call {0}", "");
                }

                // The counters are unsigned and start at 0, which is what the device receives for
                // any count the back end does not supply.
                uint dmTotalPrint = 0;  // both of color and mono count
                uint dmColorPrint = 0; //color count
                uint dmTotalCopy = 0;
                uint dmColorCopy = 0;
                if (getAccountingInformationResponse != null)
                {
                    try
                    {
                        // ConvertIntSafely yields 0 for a missing or non-numeric entry, and only
                        // positive values are copied into the unsigned counters. So "250" gives
                        // 250, while "-5", "abc" or a missing key all leave 0.
                        var tempTotalPrint = ConvertIntSafely(getAccountingInformationResponse, QUARALORConstants.ACCOUNTING_TOTAL_PRINT_COUNT);
                        if (tempTotalPrint > 0)
                        {
                            dmTotalPrint = System.Convert.ToUInt32(tempTotalPrint);
                        }
                        var tempTotalCopy = ConvertIntSafely(getAccountingInformationResponse, QUARALORConstants.ACCOUNTING_TOTAL_COPY_COUNT);
                        if (tempTotalCopy > 0)
                        {
                            dmTotalCopy = System.Convert.ToUInt32(tempTotalCopy);
                        }

                        if (isColorNotSupported)
                        {
                            dmColorPrint = dmTotalPrint;
                        }
                        else
                        {
                            var tempColorPrint = ConvertIntSafely(getAccountingInformationResponse, QUARALORConstants.ACCOUNTING_TOTAL_FULL_COLOR_COUNT);
                            if (tempColorPrint > 0)
                            {
                                dmColorPrint = System.Convert.ToUInt32(tempColorPrint);
                            }
                        }

                        if (isColorNotSupported)
                        {
                            dmColorCopy = dmTotalCopy;
                        }
                        else
                        {
                            var tempColorPrintCopy = ConvertIntSafely(getAccountingInformationResponse, QUARALORConstants.ACCOUNTING_TOTAL_FULL_COLOR_COPY_COUNT);
                            if (tempColorPrintCopy > 0)
                            {
                                dmColorCopy = System.Convert.ToUInt32(tempColorPrintCopy);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _log.DebugFormat("PolicyManagerServer: UserAccessService get_accounting_information(): could not get proper value {0}", ex.ToString());
                    }
                }
                _log.DebugFormat("get_accounting_information(): color pages: {0}, total pages: {1}," +
                                " color copy: {2}, total copy: {3}", dmColorPrint, dmTotalPrint, dmColorCopy, dmTotalCopy);

                // Each limit mode below comes from its own account key and defaults to "NONE" when
                // the key is absent; the string is passed to the device unchanged.
                List<RESTRICTION_SETTING_ENTRY> dmLimitSettings = new List<RESTRICTION_SETTING_ENTRY>();

                // set accounting total "kind" setting fields based on the returned modes
                var accountingTotalPrintMode = getAccountingInformationResponse.Accounts.TryGetValue(QUARALORConstants.ACCOUNTING_TOTAL_PRINT_MODE, out string totalPrintVal) ? totalPrintVal : "NONE";
                var accountingTotalFullColorMode = getAccountingInformationResponse.Accounts.TryGetValue(QUARALORConstants.ACCOUNTING_TOTAL_FULL_COLOR_MODE, out string fullColor) ? fullColor : "NONE";
                var accountingTotalCopyMode = getAccountingInformationResponse.Accounts.TryGetValue(QUARALORConstants.ACCOUNTING_TOTAL_COPY_MODE, out string totalCopy) ? totalCopy : "NONE";
                var accountingTotalFullColorCopyMode = getAccountingInformationResponse.Accounts.TryGetValue(QUARALORConstants.ACCOUNTING_TOTAL_FULL_COLOR_COPY_MODE, out string fullColorCopy) ? fullColorCopy : "NONE";

                _log.DebugFormat("get_accounting_information(): accountingTotalPrintMode: {0}, accountingTotalFullColorMode: {1}, accountingTotalCopyMode: {2}, accountingTotalFullColorCopyMode: {3}", accountingTotalPrintMode, accountingTotalFullColorMode, accountingTotalCopyMode, accountingTotalFullColorCopyMode);

                // With the full-permission setting at "1", every mode is forced to NONE and every
                // count to 1000, overriding what the back end sent.
                if (Teldatra.Server.SystemSettings.SystemSettings.GetAppSettings("User.Full.Permission.Enabled") == "1")
                {
                    // FOR TESTING ONLY
                    _log.DebugFormat("PolicyManagerServer UserAccessService get_accounting_information(): give fake accounting info for testing {0}",
                                    "");
                    accountingTotalPrintMode = "NONE";
                    accountingTotalFullColorMode = "NONE";
                    accountingTotalCopyMode = "NONE";
                    accountingTotalFullColorCopyMode = "NONE";
                    dmTotalPrint = 1000;
                    dmColorPrint = 1000;
                    dmTotalCopy = 1000;
                    dmColorCopy = 1000;
                }

                // The four back-end-driven entries always come first, in this order;
                // CreateRestrictionSettingEntry zeroes the count for PROHIBIT and for LIMIT with a
                // count of 0.
                dmLimitSettings.Add(CreateRestrictionSettingEntry("PRINTER_TOTAL", accountingTotalPrintMode, dmTotalPrint));
                dmLimitSettings.Add(CreateRestrictionSettingEntry("PRINTER_COLOR", accountingTotalFullColorMode, dmColorPrint));
                dmLimitSettings.Add(CreateRestrictionSettingEntry("COPY_TOTAL", accountingTotalCopyMode, dmTotalCopy));
                dmLimitSettings.Add(CreateRestrictionSettingEntry("COPY_FULL_COLOR", accountingTotalFullColorCopyMode, dmColorCopy));
                if (dmRefNum == 3)
                {
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("COPY_BLACK_AND_WHITE", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("COPY_SINGLE_COLOR", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("DUPLEX_PRINT", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("FAX_PRINT", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("FAX_SEND", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("FAX_SEND_TIME", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("FOUR_IN_ONE_PRINT", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("MEDIA_COUNTER_1", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("MEDIA_COUNTER_2", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("MEDIA_COUNTER_3", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("MEDIA_COUNTER_4", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("MEDIA_COUNTER_5", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("MEDIA_COUNTER_OTHER", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("NON_NUP_PRINT", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("SCAN_COPY", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("SCAN_FAX", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("SCAN_OTHER", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("SIMPLEX_PRINT", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("TOTAL_SINGLE_COLOR", "NONE", 0));
                    dmLimitSettings.Add(CreateRestrictionSettingEntry("TWO_IN_ONE_PRINT", "NONE", 0));
                }

                // The list is copied to an array here, so entries added to dmLimitSettings later
                // would not reach the response.
                ret.get_accounting_informationResponse.accout_information.limit.limit_setting = dmLimitSettings.ToArray();

                // The session is looked up with the stripped token and must be cached; an
                // uncached token returns the response with the result still INTERNAL_ERROR.
                Session session = SessionCache.GetSession(token);
                if (session == null)
                {
                    return ret;
                }

                // The Specified flag makes the serializer emit the optional unacquired account
                // code number, which is copied straight from the back-end reply.
                ret.get_accounting_informationResponse.accout_information.unacquired_account_code_numberSpecified = true;
                ret.get_accounting_informationResponse.accout_information.unacquired_account_code_number = getAccountingInformationResponse.Account_code_number;

                // The same account code number is kept on the session as decimal text, so 42
                // becomes "42".
                session.DeviceAccountCode = getAccountingInformationResponse.Account_code_number.ToString();

                ret.get_accounting_informationResponse.accout_information.group = new ACCOUNT_GROUP_ENTRY();
                if (!string.IsNullOrEmpty(getAccountingInformationResponse.Code))
                {
                    // The group code is cut to at most eight characters, so "ABCDEFGHIJ" becomes
                    // "ABCDEFGH" while "ABC" stays whole; an empty or null code gets the fixed
                    // fallback below.
                    ret.get_accounting_informationResponse.accout_information.group.code = getAccountingInformationResponse.Code.Substring(0, getAccountingInformationResponse.Code.Length < 8 ? getAccountingInformationResponse.Code.Length : 8);
                }
                else
                {
                    ret.get_accounting_informationResponse.accout_information.group.code = "28A4Z5";
                }

                // The reading and the group name are not taken from the back end; every response
                // carries the same fixed values.
                ret.get_accounting_informationResponse.accout_information.group.furigana = string.Empty;
                ret.get_accounting_informationResponse.accout_information.group.name = "25Z4A8";

                // Only device requests, meaning tokens without either marker, wait for the
                // session's subscription task, and only while a task is attached to the session.
                if (!isSpoolerServerRequest && !isClientSimulator && (dmRefNum > 2) && (session.SubscriptionTask != null))
                {
                    try
                    {
                        // Wait blocks this WCF thread until the subscription finishes. Result
                        // below also blocks on a task that has not started yet, and rethrows a
                        // task failure wrapped in AggregateException.
                        if (session.SubscriptionTask.Status == TaskStatus.Running)
                        {
                            session.SubscriptionTask.Wait();
                        }

                        var result = session.SubscriptionTask.Result;
                    }
                    catch (AggregateException ae)
                    {
                        // A failed subscription is logged once per inner exception, and the
                        // response returns with limits filled but the result still INTERNAL_ERROR.
                        foreach (var ex in ae.InnerExceptions)
                        {
                            if (_log.IsDebugEnabled)
                                _log.Debug("PolicyManager.get_accounting_information: DeviceSerialNumber - " + session.DeviceSerialNumber, ex);
                        }

                        return ret;
                    }
                    catch (Exception ex)
                    {
                        if (_log.IsDebugEnabled)
                            _log.Debug("PolicyManager.get_accounting_information: ", ex);

                        return ret;
                    }

                    // Clearing the task after a successful wait means later accounting calls on
                    // this session do not wait again.
                    session.SubscriptionTask = null;
                }
                ret.get_accounting_informationResponse.result = "SUCCESS";
                _log.DebugFormat("PolicyManagerServer UserAccessService get_accounting_information unacquired_account_code_number {0}, group.code {1}, ", ret.get_accounting_informationResponse.accout_information.unacquired_account_code_number, ret.get_accounting_informationResponse.accout_information.group.code);
                QUARALOR.Common.DataAccess.FennoNoLogContext.WriteToLog(LogSeverity.DEBUG,
                    (int)DiagnosticCode.USERACCESS, "",
                    string.Format("UserAccessService" + " " + "get_accounting_information" + " " + "response.get_accounting_informationResponse.result {0}", ret.get_accounting_informationResponse.result), "");
                foreach (RESTRICTION_SETTING_ENTRY limitSetting in ret.get_accounting_informationResponse.accout_information.limit.limit_setting)
                {
                    _log.DebugFormat("PolicyManagerServer UserAccessService get_accounting_information limit settings: {0}, {1}, {2}", limitSetting.kind, limitSetting.mode, limitSetting.count);
                }

                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Reads one account entry as an int and returns 0 when the key is missing
        /// (KeyNotFoundException), the text is not a number (FormatException) or it exceeds Int32
        /// (OverflowException); for example "3000000000" gives 0. The exception is swallowed
        /// silently.
        /// </summary>
        private static int ConvertIntSafely(GetAccountingInformationResponse info, string key)
        {
            int value = 0;
            try
            {
                value = System.Convert.ToInt32(info.Accounts[key]);
            }
            catch (Exception)
            {
                // nothing.
            }
            return value;
        }

        /// <summary>
        /// Looks up the mode for kind in limitTypeDict and delegates to the overload below; a kind
        /// missing from the dictionary throws KeyNotFoundException.
        /// </summary>
        private RESTRICTION_SETTING_ENTRY CreateRestrictionSettingEntry(Dictionary<string, string> limitTypeDict, string kind, uint count)
        {
            return CreateRestrictionSettingEntry(kind, limitTypeDict[kind], count);
        }

        /// <summary>
        /// Builds one limit entry. PROHIBIT always sends a count of 0, LIMIT with a count of 0
        /// sends LIMIT with 0, and every other mode passes the count through. For example
        /// ("PRINTER_TOTAL", "LIMIT", 250) gives a count of 250, and ("PRINTER_COLOR", "PROHIBIT",
        /// 40) gives 0. Because count is unsigned, the &lt;= 0 test only matches 0.
        /// </summary>
        private RESTRICTION_SETTING_ENTRY CreateRestrictionSettingEntry(string kind, string mode, uint count)
        {
            RESTRICTION_SETTING_ENTRY result = new RESTRICTION_SETTING_ENTRY();
            result.kind = kind;
            result.mode = mode;
            if (mode == "PROHIBIT")
            {
                result.count = 0;
            }
            else if (mode == "LIMIT" && count <= 0)
            {
                result.mode = "LIMIT";
                result.count = 0;
            }
            else
            {
                result.count = count;
            }
            return result;
        }

        /// <summary>
        /// Accepts a device's job status event and answers SUCCESS unless an exception occurs;
        /// requests lacking the information or identification block are acknowledged with SUCCESS
        /// and nothing else.
        /// </summary>
        public report_job_status_informationResponse1 report_job_status_information(report_job_status_informationRequest1 request)
        {
            if (_log.IsDebugEnabled)
            {
                _log.DebugFormat("PolicyManager.Services.UserAccess.report_job_status_information - {0}", "called");
            }
            report_job_status_informationResponse1 ret = new report_job_status_informationResponse1();
            ret.report_job_status_informationResponse = new report_job_status_informationResponse();
            ret.report_job_status_informationResponse.result = "SUCCESS";
            try
            {
                if ((request != null) && (request.report_job_status_informationRequest != null)
                    && (request.report_job_status_informationRequest.information != null)
                    && (request.report_job_status_informationRequest.information.identification_information != null)
                    )
                {
                    JOB_STATUS_INFORMATION_EVENT_ENTRY information = request.report_job_status_informationRequest.information;
                    string status = information.job_status.status;
                    IDENTIFICATION_ENTRY identification_info = information.identification_information;
                    // When job_id is 0, the job number is converted and used instead; otherwise
                    // job_id wins. So job_id 0 with job_number 57 gives 57, and job_id 12 gives
                    // 12.
                    int jobNumber = (identification_info.job_id == 0) ? System.Convert.ToInt32(identification_info.job_number) : (int)identification_info.job_id;
                    if (_log.IsDebugEnabled)
                    {
                        _log.DebugFormat("PolicyManager.Services.UserAccess.report_job_status_information - {0} {1}", status.ToString(), jobNumber);
                    }
                    string currentSessionIpAddress = Privovio.Common.Utils.GetCurrentAccessPoint();

                    string loginUserName = identification_info.login_user_name;
                    string loginNameId = string.Empty;
                    string md5 = string.Empty;
                    if (_log.IsDebugEnabled)
                    {
                        _log.DebugFormat("PolicyManager.Services.UserAccess.report_job_status_information report_job_status_informationRequest1.Username - {0}", loginUserName);
                    }

                    PageCompleted pageCompleted = null;
                    if (pageCompleted == null)
                    {
                        pageCompleted = new PageCompleted();
                    }
                    try
                    {
                        // When host_job_id is blank, the spooler job ID is taken from a job name
                        // containing "MyPrint", with "MyPrint-" removed, so "MyPrint-1234" gives
                        // "1234".
                        string spoolerJobId = identification_info.host_job_id;
                        if (string.IsNullOrWhiteSpace(spoolerJobId) &&
                            identification_info.job_name != null &&
                            identification_info.job_name.Contains("MyPrint"))
                        {
                            spoolerJobId = identification_info.job_name.Replace("MyPrint-", string.Empty);
                        }

                        // This branch runs only when host_job_id itself is non-blank and the
                        // SpoolerServer.IsEnabled option is true.
                        if (!string.IsNullOrWhiteSpace(identification_info.host_job_id)
                            && IsSpoolerServerEnabled())
                        {
                            if (_log.IsDebugEnabled)
                            {
                                _log.Debug("PolicyManager.Services.UserAccess.report_job_status_information - Spooler Server is on and reporting " + spoolerJobId);
                            }

                            lock (m_spoolerServerAddressLock)
                            {
                            }
                            switch (status.ToString())
                            {
                                case "COMPLETED":
                                    status.ToString();
                                    information.job_status.complete_information.ToString();
                                    break;
                                default:
                                    string unknownMessage = string.Empty;
                                    break;
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        if (_log.IsDebugEnabled)
                        {
                            _log.Debug("PolicyManager.Services.UserAccess.report_job_status_information - error in report to spooler server", ex);
                        }
                        // Errors inside the spooler branch are logged at debug level and turn the
                        // result into INTERNAL_ERROR, but the call still returns a normal
                        // response.
                        ret.report_job_status_informationResponse.result = "INTERNAL_ERROR";
                    }
                    return ret;

                }
            }
            catch (System.Exception ex)
            {
                if (_log.IsDebugEnabled)
                {
                    _log.Debug("PolicyManager.Services.UserAccess.report_job_status_information", ex);
                }
                ret.report_job_status_informationResponse.result = "INTERNAL_ERROR";
            }
            return ret;
        }

        private void ReportingCompletedStatus(JOB_STATUS_INFORMATION_EVENT_ENTRY information, string moid, string loginnameid, int deviceJobId, string deviceIpAddress)
        {
            IDENTIFICATION_ENTRY identification_information = information.identification_information;

            JOB_TYPE_ENTRY job_type = identification_information.job_type;
            // The job category defaults to PRINT when the device sends no job_type.
            String jobCategory = "PRINT";
            if (job_type != null)
            {
                jobCategory = job_type.category;
            }

            bool is_huge_successful = true;

            string login_user_name = identification_information.login_user_name;
            string account_code = identification_information.serial_number;

            PageCompleted pageCompleted = new PageCompleted();
            string jobType = string.Empty;
            if (is_huge_successful && !string.IsNullOrWhiteSpace(jobType))
            {
                if (jobType == "PRINT" || jobType == "SEND" || jobType == "STORE")
                {
                }
                else if (jobType == "COPY")
                {
                    return;
                }
                else
                {
                    if (_log.IsDebugEnabled)
                    {
                        _log.DebugFormat("PolicyManager.Services.UserAccess.report_job_status_information: Job - {0}, Job type - {1}, Complete status", identification_information.job_number.ToString(), jobType);
                    }
                }
            }
            else
            {
                if (_log.IsDebugEnabled)
                {
                    _log.Debug("PolicyManager.Services.UserAccess.report_job_status_information: job_log_information is null");
                }
            }
        }

        /// <summary>
        /// Asks the device log service at deviceIpAddress for the print job log of jobNumber. It
        /// returns COPY only when job_kind is exactly "COPY"; any other kind or a missing log gives
        /// PRINT. CleanUp runs in finally even when the lookup throws, and that exception then
        /// propagates to the caller.
        /// </summary>
        private string GetJobType(string deviceIpAddress, int jobNumber, string deviceLoginName, string devicePassword, bool deviceIsLocalAuthentication)
        {
            DeviceLogController deviceLogCtrl = new DeviceLogController(deviceIpAddress, deviceLoginName, devicePassword, deviceIsLocalAuthentication, 9091);
            try
            {
                DeviceLogInformationContract.PRINT_JOB_LOG_ENTRY printJobInfo = deviceLogCtrl.GetPrintJobInfo(jobNumber);
                if (printJobInfo != null && printJobInfo.common != null)
                {
                    if (printJobInfo.common.job_kind == "COPY")
                    {
                        return "COPY";
                    }
                    return "PRINT";
                }
            }
            finally
            {
                deviceLogCtrl.CleanUp();
            }
            return "PRINT";
        }

        /// <summary>
        /// Looks up the device's job ID for the reported job number, asking a second time when the
        /// first answer is null or has a JobId of 0. Errors are logged at debug level and
        /// swallowed, so the caller never sees them.
        /// </summary>
        private void ReportingStartedStatus(JOB_STATUS_INFORMATION_EVENT_ENTRY information, string deviceIpAddress, string loginNameId, string md5)
        {
            IDENTIFICATION_ENTRY identification_information = information.identification_information;
            JOB_TYPE_ENTRY job_type = identification_information.job_type;
            string login_user_name = identification_information.login_user_name;
            string account_code = identification_information.serial_number;

            try
            {
                JobManagementController jobManagementController = new JobManagementController();
                JobManagementController.JobStatusInfo jobStatusInfo = jobManagementController.SearchJobIdByJobNumber(deviceIpAddress, identification_information.job_number);
                if (jobStatusInfo == null || jobStatusInfo.JobId == 0)
                {
                    if (_log.IsDebugEnabled)
                        _log.Debug("PolicyManager.UserAccessServices.ReportingStartedStatus(): Try to get job info again for " + identification_information.job_number);

                    jobStatusInfo = jobManagementController.SearchJobIdByJobNumber(deviceIpAddress, identification_information.job_number);
                    if (jobStatusInfo == null || jobStatusInfo.JobId == 0)
                    {
                        if (_log.IsDebugEnabled)
                            _log.Debug("PolicyManager.UserAccessServices.ReportingStartedStatus(): Could not retrieve job number for Job " + identification_information.job_number.ToString());
                    }
                }
            }
            catch (System.Exception ex)
            {
                if (_log.IsDebugEnabled)
                    _log.Debug("PolicyManager.UserAccessServices.ReportingStartedStatus(): " + ex);
            }
        }

        /// <summary>
        /// Set by the constructor to this service's address with the resolved host name; static, so
        /// one value is shared by all instances.
        /// </summary>
        private static string m_s_serviceAddress = string.Empty;

        /// <summary>
        /// Static, so one lock serialises every thread that takes it, whichever service instance
        /// runs the call; report_job_status_information acquires it in its spooler branch.
        /// </summary>
        static object m_spoolerServerAddressLock = new object();

        /// <summary>
        /// Runs a periodic keep-alive on a thread-pool timer and records the outcome in
        /// isSpoolerServerUp; Start must be called before Stop.
        /// </summary>
        public class KeepAliveSpoolerServiceTask
        {
            private static System.Threading.Timer _Timer;

            public static void Start(int interval = 15000)
            {
                // The callback is set on ServicePointManager, so it governs HTTPS certificate
                // checks for the whole application domain, not just this task; a certificate is
                // accepted only when SslPolicyErrors is None.
                ServicePointManager.ServerCertificateValidationCallback = delegate (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == SslPolicyErrors.None; };
                // The first tick comes after interval milliseconds and then repeats every
                // interval, 15000 ms (15 s) by default; calling Start again replaces the timer
                // reference.
                _Timer = new System.Threading.Timer(KeepAliveWorker, null, interval, interval);
            }

            /// <summary>
            /// Runs on a thread-pool thread; catching everything matters because an exception
            /// escaping a System.Threading.Timer callback terminates the process on .NET Framework.
            /// </summary>
            static void KeepAliveWorker(object state)
            {
                UserAccessService._log.Debug("KeepAlive task has been started.");

                try
                {
                    KeepAlive();
                    isSpoolerServerUp = true;
                }
                catch
                {
                    isSpoolerServerUp = false;
                }
            }

            static void KeepAlive()
            {
            }

            /// <summary>
            /// Disposing the timer stops further ticks; Stop throws NullReferenceException if Start
            /// was never called.
            /// </summary>
            public static void Stop()
            {
                _Timer.Dispose();
            }
        }

        /// <summary>
        /// Removes the DeviceLock entry that get_service_information placed on this serial, freeing
        /// the device for another user's token.
        /// </summary>
        public void ReleaseAllComplete(string serial_id)
        {
            DeviceLock.UnLock(serial_id);
        }
    }
}
