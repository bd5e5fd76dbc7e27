/*
 * Holds key names and event parameter names shared by SystemSettings and its callers.
 */
namespace Teldatra.Server.SystemSettings
{
    /// <summary>
    ///     Constants used to access the system settings.
    /// </summary>
    public static class SystemSettingsConstants
    {
        /// <summary>
        /// Same string SystemSettings checks to protect and unprotect the SNMP password.
        /// </summary>
        internal const string SnmpPassword = "SnmpSetting.SnmpPassword";

        public const string SystemSettingValueChangedEvent = "SystemSettingValueChanged";
        public const string ChangedKeyNameParameter = "ChangedKeyName";
        public const string ChangedValueParamter = "ChangedValue";

        public const string KEY_MAIL_SERVER_SENDER_EMIAL = "MailEMailAddress";

        public const string KEY_MAIL_SERVER_USER_PASSWORD = "MailServerUserPassword";

        public const string KeyMinimumCharactersChecked = "MinimumCharactersChecked";
        public const string KeyMinimumCharacters = "MinimumCharacters";

        /// <summary>
        /// Same key as KEY_MAIL_SERVER_SENDER_EMIAL, so both names read and write one stored
        /// setting.
        /// </summary>
        public const string KeyAdministratorEmails = "MailEMailAddress";
        /// <summary>
        /// Separator for splitting a stored list, e.g. a value holding two entries joined by ";"
        /// gives two parts.
        /// </summary>
        public static readonly string[] EmailsSeparatorArray = {";"};
    }
}
