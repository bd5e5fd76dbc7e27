/*
 * Holds one logged-in user on one device: the owner, its token, the device serial number and the
 * device version. The token is the access token GenerateAccessToken issues at construction (naming
 * the user by the MD5 of the owner's user token, encrypted with the token certificate): the device
 * sends it to these services and to the spooler, and SessionCache stores the session under it. For
 * device versions above 2 the constructor also creates an account session through
 * AccountSessionController. KeepAlive records the last access time, and Close, called by
 * SessionCache when a session is deleted, has no body.
 */
using Privovio.Base.Protection;
using log4net;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Teldatra.Server.Services.UserAccess
{
    public class Session
    {
        private const double DEFAULT_TIMEOUT = 20;
        private User owner;
        private string token;
        private string deviceSerialNumber = string.Empty;
        private DateTime lastAccess = DateTime.Now;
        private DateTime expirationDateTime = DateTime.Now.AddDays(1);
        
        private string deviceSessionCode = string.Empty;
        /// <summary>
        /// Reads and writes the deviceSessionCode field, which stays empty unless set from outside.
        /// </summary>
        public string DeviceAccountCode { get => deviceSessionCode; set => deviceSessionCode = value; }
        private int deviceVersion;

        private static readonly ILog _log = LogManager.GetLogger(typeof(Session));

        public User Owner
        {
            get
            {
                return owner;
            }
        }

        public string Token
        {
            get
            {
                return token;
            }
        }

        public string DeviceSerialNumber
        {
            get
            {
                return deviceSerialNumber;
            }
        }

        public int DeviceVersion
        {
            get
            {
                return deviceVersion;
            }
        }

        /// <summary>
        /// The owner must not be null, since its UserToken is read without a check; deviceId
        /// defaults to an empty serial number and version to 1.
        /// </summary>
        public Session(User owner, int version = 1, string deviceId = "", string deviceMacAddress = "")
        {
            this.owner = owner;
            this.deviceSerialNumber = deviceId;
            this.deviceVersion = version;

            token = GenerateAccessToken(deviceId, deviceMacAddress, expirationDateTime, version);

            // Only versions 3 and above create an account session, passing the owner's token and
            // login, a fixed 1 and the device id.
            if(deviceVersion > 2)
            {
                Teldatra.Server.AccountSessionManage.AccountSession session = Teldatra.Server.AccountSessionManage.AccountSessionController.CreateAccountSession(owner.UserToken, owner.Login, 1, deviceId);

                string sCode = session.AccountCode;
                string sName = session.AccountName;
			}



        }

        private string GenerateAccessToken(string deviceId, string deviceMacAddress, DateTime expirationDateTime, int deviceVersion)
        {
            
            ProtectionService protection = ProtectionService.Instance;

            TokenManage.TokenController.TokenInfo token = new TokenManage.TokenController.TokenInfo();
            token.VersionNumber = "1.0";
            token.VersionType = "LORNEBEX";
            token.DeviceVersion = deviceVersion.ToString();
            token.Username = this.owner.Login;
            token.Moid = protection.MD5HashGenerator.GenerateHash(this.owner.UserToken);
            token.ClientID = deviceId;

            _log.InfoFormat("Session.GenerateAccessToken: deviceMacAddress <{0}>", deviceMacAddress);
            if (string.IsNullOrWhiteSpace(deviceMacAddress))
            {
                string ipAddress = Privovio.Common.Utils.GetCurrentAccessPoint();
                _log.InfoFormat("Session.GenerateAccessToken: ipAddress <{0}>", ipAddress);
                token.ClientMacAddress = Privovio.Common.Utils.GetMacAddress(ipAddress);
                _log.InfoFormat("Session.GenerateAccessToken: token.ClientMacAddress <{0}>", token.ClientMacAddress);
            }
            else
            {
                token.ClientMacAddress = deviceMacAddress;
            }

            string userAccessBaseAddress = System.Configuration.ConfigurationManager.AppSettings["userAccessBaseAddress"];
            Uri iAlphardAbsoluteUri = new Uri(userAccessBaseAddress);

            token.IssuerIpAddress = Privovio.Common.Utils.GetLocalIpAddress() + ":" + iAlphardAbsoluteUri.Port.ToString();
            _log.InfoFormat("Session.GenerateAccessToken: token.IssuerIpAddress <{0}>", token.IssuerIpAddress);
            token.UserPrivilege = String.Empty;
            DateTime issueDateTime = DateTime.Now;
            token.IssueDateTime = issueDateTime;
            token.ExpirationDateTime = expirationDateTime;

            string accessToken = protection.TokenGenerator.Encrypt(token.ToString());
            return accessToken;
        }

        public void Close()
        {
        }

        /// <summary>
        /// Only refreshes the last access time; the cache's own expiry is handled by
        /// SessionCache.GetSession, not here.
        /// </summary>
        public void KeepAlive()
        {
            lastAccess = DateTime.Now;
        }

        /// <summary>
        /// Settable from outside; nothing in this class starts or awaits it.
        /// </summary>
        public Task<bool> SubscriptionTask { get; set; }
    }
}
