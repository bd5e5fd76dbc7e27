/*
 * Holds setting key names for job connection, SNMP communication and device polling, each grouped
 * by a dot-separated prefix such as NetworkSetting.
 */
namespace Teldatra.Server.SystemSettings
{
    public class NetworkSettingsConstants
    {
        /// <summary>
        /// These two job keys are internal, so only code in this assembly can use them.
        /// </summary>
        internal const string KeyJobConnectionString = "JobSetting.ConnectionString";
        internal const string KeyJobDefaultIppUrl = "JobSetting.IppUrl";

        public const string KeySNMPVersion = "NetworkSetting.SNMPVersion";
        public const string KeyCommandCenterPassword = "NetworkSetting.CommandCenterPassword";
        public const string KeyTCPPort = "NetworkSetting.TCPPort";
        public const string KeyCommunicationTimeout = "NetworkSetting.CommunicationTimeout";
        public const string KeyRetryCount = "NetworkSetting.RetryCount";
        public const string KeySNMPv1v2ReadCommunity = "NetworkSetting.SNMPv1v2ReadCommunity";
        public const string KeySNMPv1v2WriteCommunity = "NetworkSetting.SNMPv1v2WriteCommunity";
        public const string KeySNMPv3UserName = "NetworkSetting.SNMPv3UserName";
        /// <summary>
        /// SystemSettings.SetOption applies password protection only to MailServerUserPassword and
        /// SnmpSetting.SnmpPassword, so values under these keys reach the store as given.
        /// </summary>
        public const string KeySNMPv3Password = "NetworkSetting.SNMPv3Password";
        public const string KeySNMPv3PrivacyPassword = "NetworkSetting.SNMPv3PrivacyPassword";
        /// <summary>
        /// The SNMP v3 keys hold a separate flag for each authentication hash and each encryption
        /// algorithm rather than one selector value.
        /// </summary>
        public const string KeySNMPv3UseAuthentication = "NetworkSetting.SNMPv3UseAuthentication";
        public const string KeySNMPv3UseEncryption = "NetworkSetting.SNMPv3UseEncryption";
        public const string KeySNMPv3UseAuthenticationMD5 = "NetworkSetting.SNMPv3UseAuthenticationMD5";
        public const string KeySNMPv3UseAuthenticationSHA1 = "NetworkSetting.SNMPv3UseAuthenticationSHA1";
        public const string KeySNMPv3UseAuthenticationSHA224 = "NetworkSetting.SNMPv3UseAuthenticationSHA224";
        public const string KeySNMPv3UseAuthenticationSHA256 = "NetworkSetting.SNMPv3UseAuthenticationSHA256";
        public const string KeySNMPv3UseAuthenticationSHA384 = "NetworkSetting.SNMPv3UseAuthenticationSHA384";
        public const string KeySNMPv3UseAuthenticationSHA512 = "NetworkSetting.SNMPv3UseAuthenticationSHA512";
        public const string KeySNMPv3UseEncryptionDES = "NetworkSetting.SNMPv3UseEncryptionDES";
        public const string KeySNMPv3UseEncryptionAES = "NetworkSetting.SNMPv3UseEncryptionAES";

        /// <summary>
        /// Each polled item has an on/off key followed by its own interval key, so status, counters
        /// and toner level can be switched and timed separately.
        /// </summary>
        public const string KeyPollForStatus = "NetworkSetting.PollForStatus";
        public const string KeyPollForStatusInterval = "NetworkSetting.PollForStatusInterval";
        public const string KeyPollForCounters = "NetworkSetting.PollForCounters";
        public const string KeyPollForCountersInterval = "NetworkSetting.PollForCountersInterval";
        public const string KeyPollForTonerLevel = "NetworkSetting.PollForTonerLevel";
        public const string KeyPollForTonerLevelInterval = "NetworkSetting.PollForTonerLevelInterval";

        /// <summary>
        /// The key value keeps the NetworkSetting prefix although the constant name starts in lower
        /// case.
        /// </summary>
        public const string keyFennoNoServer = "NetworkSetting.FennoNoServer";
    }
}
