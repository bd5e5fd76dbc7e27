/*
 * Holds the key names under which POP3 mailbox settings and job-log e-mail sending settings are
 * stored and read through SystemSettings.GetOption and SetOption.
 */
namespace Teldatra.Server.SystemSettings
{
    /// <summary>
    ///     Constants used to access the system settings.
    /// </summary>
    public static class JobTrackingSettingsConstants
    {
        /// <summary>
        /// POP3 keys share the POP3Settings prefix and have no dot-separated group, unlike the
        /// NetworkSetting keys; each string is also the suffix of the setting's cache key and
        /// change-event name.
        /// </summary>
        public const string KeyPOP3SettingsServerName = "POP3SettingsServerName";
        public const string KeyPOP3SettingsPortNumber = "POP3SettingsPortNumber";
        public const string KeyPOP3SettingsLoginName = "POP3SettingsLoginName";
        public const string KeyPOP3SettingsPassword = "POP3SettingsPassword";
        public const string KeyPOP3SettingsPollingInterval = "POP3SettingsPollingInterval";
        public const string KeyPOP3SettingsTimeOut = "POP3SettingsTimeOut";
        public const string KeyPOP3SettingsDeleteEmail = "POP3SettingsDeleteEmail";
        public const string KeyPOP3SettingsIsLimitSize = "POP3SettingsIsLimitSize";
        public const string KeyPOP3SettingsUseApop = "POP3SettingsUseApop";
        public const string KeyPOP3SettingsLimitSizeInKb = "POP3SettingsLimitSizeInKb";
        public const string KeyPOP3SettingsSecurityType = "POP3SettingsSecurityType";

        /// <summary>
        /// Job-log sending keys; changing a string here leaves any value already stored under the
        /// old name unreachable.
        /// </summary>
        public const string KeyJobLogSendingEmail = "JobLogSendingEmail";
        public const string KeyJobLogSendingIncludeModel = "JobLogSendingIncludeModel";
        public const string KeyJobLogSendingIncludeSerial = "JobLogSendingIncludeSerial";
        public const string KeyJobLogSendingIncludeMac = "JobLogSendingIncludeMac";
        public const string KeyJobLogSendingAutoSend = "JobLogSendingAutoSend";
        public const string KeyJobLogSendingJobCount = "JobLogSendingJobCount";
        public const string KeyJobLogSendingSubject = "JobLogSendingSubject";
    }
}
