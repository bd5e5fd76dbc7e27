/// <summary>
/// Defines the string codes for sign-in, authorization and permission settings. They cover two
/// result-code sets, access levels, authentication modes, feature limits, password rules and fault
/// sub-codes. Each static class is a closed set of public const strings equal to their own names,
/// so values compare as plain text. The settings result set and the authentication result set share
/// several strings, so the same text can come from either one.
/// </summary>
internal static class AuthenticationAuthorizationSetting_RESULT_CODE_TYPE {
    /// <summary>
    /// Most codes here end in _ERROR, but SUCCESS, ALL_GET_COMPLETE and PREPARING_NOW do not, so
    /// the suffix alone does not separate success from other outcomes.
    /// </summary>
    public const string SUCCESS = "SUCCESS";
    public const string ALL_GET_COMPLETE = "ALL_GET_COMPLETE";
    public const string CAPABILITY_ERROR = "CAPABILITY_ERROR";
    public const string DATA_TYPE_MISMATCH_ERROR = "DATA_TYPE_MISMATCH_ERROR";
    public const string INDIVIDUAL_ERROR = "INDIVIDUAL_ERROR";
    public const string INFORMATION_NOT_FOUND_ERROR = "INFORMATION_NOT_FOUND_ERROR";
    public const string INTERNAL_ERROR = "INTERNAL_ERROR";
    public const string INVALID_DATA_TYPE_ERROR = "INVALID_DATA_TYPE_ERROR";
    public const string INVALID_VALUE_ERROR = "INVALID_VALUE_ERROR";
    public const string MAXIMUM_INFORMATION_ERROR = "MAXIMUM_INFORMATION_ERROR";
    public const string NOT_INSTALLED_ERROR = "NOT_INSTALLED_ERROR";
    public const string NOT_SUPPORTED_ERROR = "NOT_SUPPORTED_ERROR";
    public const string OVERLAPED_CODE_ERROR = "OVERLAPED_CODE_ERROR";
    public const string PREPARING_NOW = "PREPARING_NOW";
    public const string SYSTEM_BUSY_ERROR = "SYSTEM_BUSY_ERROR";
    public const string DEEP_SLEEP_NOW_ERROR = "DEEP_SLEEP_NOW_ERROR";
    public const string OVERLAPED_USER_INFO_ERROR = "OVERLAPED_USER_INFO_ERROR";
}

internal static class AuthenticationAuthorization_ACCESS_LEVEL_TYPE {
    public const string DEFAULT_ADMINISTRATOR = "DEFAULT_ADMINISTRATOR";
    public const string ADMINISTRATOR = "ADMINISTRATOR";
    public const string USER = "USER";
}

/// <summary>
/// This status set is the two kinds in AUTHENTICATION_TYPE plus OFF. The shared strings are
/// identical, so any status other than OFF compares equal to an AUTHENTICATION_TYPE value.
/// </summary>
internal static class AuthenticationAuthorization_AUTHENTICATION_STATUS_TYPE {
    public const string LOCAL_AUTHENTICATION = "LOCAL_AUTHENTICATION";
    public const string NETWORK_AUTHENTICATION = "NETWORK_AUTHENTICATION";
    public const string OFF = "OFF";
}

internal static class AuthenticationAuthorization_AUTHENTICATION_TYPE {
    public const string LOCAL_AUTHENTICATION = "LOCAL_AUTHENTICATION";
    public const string NETWORK_AUTHENTICATION = "NETWORK_AUTHENTICATION";
}

/// <summary>
/// Each *_PERMIT_PROHIBIT class starts with NO_LIMITATION, and PASSWORD_RANDOMNESS_TYPE uses the
/// same text. Which limit a value belongs to therefore comes from the class it is checked against,
/// not from the string.
/// </summary>
internal static class AuthenticationAuthorization_COMBINE_PERMIT_PROHIBIT_TYPE {
    public const string NO_LIMITATION = "NO_LIMITATION";
    public const string ONLY_USE_2_IN_1_AND_4_IN_1 = "ONLY_USE_2_IN_1_AND_4_IN_1";
    public const string ONLY_USE_4_IN_1 = "ONLY_USE_4_IN_1";
}

internal static class AuthenticationAuthorization_DUPLEX_PERMIT_PROHIBIT_TYPE {
    public const string NO_LIMITATION = "NO_LIMITATION";
    public const string ONLY_USE_DUPLEX = "ONLY_USE_DUPLEX";
}

internal static class AuthenticationAuthorization_ECOPRINT_PERMIT_PROHIBIT_TYPE {
    public const string NO_LIMITATION = "NO_LIMITATION";
    public const string ONLY_USE_ECOPRINT = "ONLY_USE_ECOPRINT";
}

internal static class AuthenticationAuthorization_ENCODE_TYPE {
    public const string HEX = "HEX";
    public const string BASE64 = "BASE64";
}

internal static class AuthenticationAuthorization_FAULT_SUB_CODE_TYPE {
    public const string AUTHENTICATE_FAILED = "AUTHENTICATE_FAILED";
    public const string AUTHORIZE_FAILED = "AUTHORIZE_FAILED";
}

/// <summary>
/// Holds the same two strings as DeviceInformation_ON_OFF_TYPE, so constants from either class
/// compare equal.
/// </summary>
internal static class AuthenticationAuthorization_ON_OFF_TYPE {
    public const string OFF = "OFF";
    public const string ON = "ON";
}

internal static class AuthenticationAuthorization_PASSWORD_RANDOMNESS_TYPE {
    public const string NO_LIMITATION = "NO_LIMITATION";
    public const string ONE_LETTER_OR_HIGHER = "ONE_LETTER_OR_HIGHER";
}

internal static class AuthenticationAuthorization_PERMIT_PROHIBIT_TYPE {
    public const string PERMIT = "PERMIT";
    public const string PROHIBIT = "PROHIBIT";
}

/// <summary>
/// This authentication result set is separate from the settings set above. SUCCESS, INTERNAL_ERROR,
/// NOT_SUPPORTED_ERROR and DEEP_SLEEP_NOW_ERROR appear in both with the same text.
/// </summary>
internal static class AuthenticationAuthorization_RESULT_CODE_TYPE {
    public const string SUCCESS = "SUCCESS";
    public const string OUT_OF_LOGIN_SESSION_ERROR = "OUT_OF_LOGIN_SESSION_ERROR";
    public const string INTERNAL_ERROR = "INTERNAL_ERROR";
    /// <summary>
    /// This combined code is its own string, so a check for INVALID_USERID_ERROR or
    /// INVALID_PASSWORD_ERROR alone does not match it.
    /// </summary>
    public const string INVALID_PASSWORD_OR_USERID_ERROR = "INVALID_PASSWORD_OR_USERID_ERROR";
    public const string INVALID_USERID_ERROR = "INVALID_USERID_ERROR";
    public const string INVALID_PASSWORD_ERROR = "INVALID_PASSWORD_ERROR";
    public const string INVALID_AUTHENTICATION_TYPE_ERROR = "INVALID_AUTHENTICATION_TYPE_ERROR";
    public const string INVALID_TOKEN_ERROR = "INVALID_TOKEN_ERROR";
    public const string DOMAIN_NAME_ERROR = "DOMAIN_NAME_ERROR";
    public const string KERBEROS_SKEW_ERROR = "KERBEROS_SKEW_ERROR";
    public const string NOT_SUPPORTED_ERROR = "NOT_SUPPORTED_ERROR";
    public const string ACCOUNT_LOCKOUT_ERROR = "ACCOUNT_LOCKOUT_ERROR";
    public const string DEEP_SLEEP_NOW_ERROR = "DEEP_SLEEP_NOW_ERROR";
    public const string PASSWORD_POLICY_ERROR = "PASSWORD_POLICY_ERROR";
    public const string PASSWORD_EXPIRED_ERROR = "PASSWORD_EXPIRED_ERROR";
}
