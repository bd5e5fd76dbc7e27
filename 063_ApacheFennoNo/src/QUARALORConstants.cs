/*
 * Gathers the text codes exchanged with the server into a single static class. The codes cover
 * login kinds, result codes, device and driver policies, accounting keys, job states, and paper
 * and finishing settings. Callers compare or send these exact strings, so the value, not the
 * member name, is what must match the other side. Several values repeat across groups, such as
 * "AUTO" and "OFF", so a value alone does not show which group it came from.
 */
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Apache.FennoNo
{
  /// <summary>
  /// Holds static fields only; each string is assigned once when the class is first used.
  /// </summary>
  public static class QUARALORConstants
  {
    /// <summary>
    /// Authentication kinds, all upper case.
    /// </summary>
    public static string AUTHENTICATION_TYPE_USER = "USER";
    public static string AUTHENTICATION_TYPE_CARD = "CARD";
    public static string AUTHENTICATION_TYPE_PIN = "PIN";
    public static string AUTHENTICATION_TYPE_DOMAIN = "DOMAIN";
    /// <summary>
    /// Login sources, upper case.
    /// </summary>
    public static string LOGIN_SOURCE_JOB = "JOB";
    public static string LOGIN_SOURCE_PANEL = "PANEL";
    public static string LOGIN_SOURCE_OTHER = "OTHER";
    /// <summary>
    /// General result codes. An ordinal comparison such as == is case-sensitive, so "success" would
    /// not match.
    /// </summary>
    public static string RESULTCODE_SUCCESS = "SUCCESS";
    public static string RESULTCODE_INTERNAL_ERROR = "INTERNAL_ERROR";
    public static string RESULTCODE_INVALID_VALUE_ERROR = "INVALID_VALUE_ERROR";
    /// <summary>
    /// The value is "INVALID_CLIENT_IP" without the "_ERROR" that ends the member name; the
    /// site-server code below likewise drops it.
    /// </summary>
    public static string RESULTCODE_INVALID_CLIENT_IP_ERROR = "INVALID_CLIENT_IP";
    public static string RESULTCODE_SITE_SERVER_NOT_ENABLED_ERROR = "SITE_SERVER_NOT_ENABLED";
    /// <summary>
    /// Sent as "DUPLICATE", without any "RESULTCODE" prefix.
    /// </summary>
    public static string RESULTCODE_DUPLICATE = "DUPLICATE";
    /// <summary>
    /// Authentication result codes. Some values end in "_ERROR" (e.g. "INVALID_PIN_ERROR") and one
    /// does not ("INVALID_USER_NAME_OR_PASSWORD"), so the values have to be copied exactly.
    /// </summary>
    public static string AUTHENTICATION_RESULTCODE_INVALID_USER_NAME_OR_PASSWORD_ERROR = "INVALID_USER_NAME_OR_PASSWORD";
    public static string AUTHENTICATION_RESULTCODE_INVALID_USERID_ERROR = "INVALID_USERID_ERROR";
    public static string AUTHENTICATION_RESULTCODE_INVALID_PASSWORD_ERROR = "INVALID_PASSWORD_ERROR";
    public static string AUTHENTICATION_RESULTCODE_INVALID_DEVICE_ERROR = "INVALID_DEVICE_ERROR";
    public static string AUTHENTICATION_RESULTCODE_INVALID_PIN_ERROR = "INVALID_PIN_ERROR";
    public static string AUTHENTICATION_RESULTCODE_ACCOUNT_LOCKED_ERROR = "ACCOUNT_LOCKED_ERROR";
    /// <summary>
    /// Device policy keys, unlike most groups, are lower case with underscores.
    /// </summary>
    public static string DEVICE_POLICY_JOB_MONO_PRINT = "job_mono_print";
    public static string DEVICE_POLICY_JOB_MONO_COPY = "job_mono_copy";
    public static string DEVICE_POLICY_JOB_FULL_COLOR_COPY = "job_full_color_copy";
    public static string DEVICE_POLICY_JOB_FULL_COLOR_PRINT = "job_full_color_print";
    public static string DEVICE_POLICY_JOB_SINGLE_COLOR_COPY = "job_single_color_copy";
    public static string DEVICE_POLICY_JOB_SEND = "job_send";
    public static string DEVICE_POLICY_JOB_DOCUMENT_BOX_STORE = "job_document_box_store";
    public static string DEVICE_POLICY_JOB_MEMORY_STORE = "job_memory_store";
    /// <summary>
    /// The value is "job_fax_tx", which does not follow the member name.
    /// </summary>
    public static string DEVICE_POLICY_JOB_FAX = "job_fax_tx";
    public static string DEVICE_POLICY_IS_ADMIN = "is_admin";
    /// <summary>
    /// Access levels are capitalised words ("Administrator", "User"), unlike the upper-case groups.
    /// </summary>
    public static string DEVICE_POLICY_ACCESS_LEVEL_ADMIN = "Administrator";
    public static string DEVICE_POLICY_ACCESS_LEVEL_USER = "User";
    /// <summary>
    /// Accounting keys come in MODE and COUNT pairs for print, full-colour print, copy and
    /// full-colour copy.
    /// </summary>
    public static string ACCOUNTING_TOTAL_PRINT_MODE = "TOTAL_PRINT_MODE";
    public static string ACCOUNTING_TOTAL_PRINT_COUNT = "TOTAL_PRINT_COUNT";
    public static string ACCOUNTING_TOTAL_FULL_COLOR_MODE = "TOTAL_FULL_COLOR_MODE";
    public static string ACCOUNTING_TOTAL_FULL_COLOR_COUNT = "TOTAL_FULL_COLOR_COUNT";
    public static string ACCOUNTING_TOTAL_COPY_MODE = "TOTAL_COPY_MODE";
    public static string ACCOUNTING_TOTAL_COPY_COUNT = "TOTAL_COPY_COUNT";
    public static string ACCOUNTING_TOTAL_FULL_COLOR_COPY_MODE = "TOTAL_FULL_COLOR_COPY_MODE";
    public static string ACCOUNTING_TOTAL_FULL_COLOR_COPY_COUNT = "TOTAL_FULL_COLOR_COPY_COUNT";
    /// <summary>
    /// "OFF" here has the same value as the staple and punch OFF codes below.
    /// </summary>
    public static string DRIVER_POLICY_ON = "ON";
    public static string DRIVER_POLICY_OFF = "OFF";
    /// <summary>
    /// Job states are capitalised words, such as "Released", not upper case.
    /// </summary>
    public static string JOB_STATUS_RELEASED = "Released";
    public static string JOB_STATUS_CANCELLED = "Cancelled";
    public static string JOB_STATUS_PROCESSING = "Processing";
    /// <summary>
    /// Paper sizes start with "AUTO", which is also the value of MEDIA_TYPE_AUTO.
    /// </summary>
    public static string PAPER_SIZE_TYPE_AUTO = "AUTO";
    public static string PAPER_SIZE_TYPE_ENVELOPE_MONARCH = "ENVELOPE_MONARCH";
    public static string PAPER_SIZE_TYPE_ENVELOPE_10 = "ENVELOPE_10";
    public static string PAPER_SIZE_TYPE_ENVELOPE_DL = "ENVELOPE_DL";
    public static string PAPER_SIZE_TYPE_ENVELOPE_C5 = "ENVELOPE_C5";
    public static string PAPER_SIZE_TYPE_EXECUTIVE = "EXECUTIVE";
    public static string PAPER_SIZE_TYPE_LETTER = "LETTER";
    /// <summary>
    /// Each "_R" entry is its own code: "LETTER" and "LETTER_R" are separate strings.
    /// </summary>
    public static string PAPER_SIZE_TYPE_LETTER_R = "LETTER_R";
    public static string PAPER_SIZE_TYPE_LEGAL = "LEGAL";
    public static string PAPER_SIZE_TYPE_A4 = "A4";
    public static string PAPER_SIZE_TYPE_A4_R = "A4_R";
    public static string PAPER_SIZE_TYPE_B5 = "B5";
    public static string PAPER_SIZE_TYPE_B5_R = "B5_R";
    public static string PAPER_SIZE_TYPE_A3 = "A3";
    public static string PAPER_SIZE_TYPE_B4 = "B4";
    public static string PAPER_SIZE_TYPE_LEDGER = "LEDGER";
    public static string PAPER_SIZE_TYPE_A5 = "A5";
    public static string PAPER_SIZE_TYPE_A5_R = "A5_R";
    public static string PAPER_SIZE_TYPE_A6 = "A6";
    public static string PAPER_SIZE_TYPE_B6 = "B6";
    public static string PAPER_SIZE_TYPE_ENVELOPE_9 = "ENVELOPE_9";
    public static string PAPER_SIZE_TYPE_ENVELOPE_6 = "ENVELOPE_6";
    public static string PAPER_SIZE_TYPE_B5_ISO = "B5_ISO";
    public static string PAPER_SIZE_TYPE_CUSTOM = "CUSTOM";
    public static string PAPER_SIZE_TYPE_ENVELOPE_C4 = "ENVELOPE_C4";
    public static string PAPER_SIZE_TYPE_HAGAKI = "HAGAKI";
    public static string PAPER_SIZE_TYPE_OUFUKU_HAGAKI = "OUFUKU_HAGAKI";
    public static string PAPER_SIZE_TYPE_OFICIO_II = "OFICIO_II";
    public static string PAPER_SIZE_TYPE_A3_WIDE = "A3_WIDE";
    public static string PAPER_SIZE_TYPE_LEDGER_WIDE = "LEDGER_WIDE";
    /// <summary>
    /// Values that would start with a digit start with an underscore instead, such as "_8K" and
    /// "_12_X_18", and the underscore is part of the value.
    /// </summary>
    public static string PAPER_SIZE_TYPE__12_X_18 = "_12_X_18";
    public static string PAPER_SIZE_TYPE__8K = "_8K";
    public static string PAPER_SIZE_TYPE__16K = "_16K";
    public static string PAPER_SIZE_TYPE__16K_R = "_16K_R";
    public static string PAPER_SIZE_TYPE__8_5_X_13_5 = "_8_5_X_13_5";
    /// <summary>
    /// The value is "_11X_15", with no underscore between 11 and X, unlike "_12_X_18".
    /// </summary>
    public static string PAPER_SIZE_TYPE__11X_15 = "_11X_15";
    public static string PAPER_SIZE_TYPE_STATEMENT = "STATEMENT";
    public static string PAPER_SIZE_TYPE_STATEMENT_R = "STATEMENT_R";
    public static string PAPER_SIZE_TYPE_FOLIO = "FOLIO";
    public static string PAPER_SIZE_TYPE_YOUKEI_2 = "YOUKEI_2";
    public static string PAPER_SIZE_TYPE_YOUKEI_4 = "YOUKEI_4";
    /// <summary>
    /// CUSTOM_1 to CUSTOM_4 are codes separate from plain "CUSTOM".
    /// </summary>
    public static string PAPER_SIZE_TYPE_CUSTOM_1 = "CUSTOM_1";
    public static string PAPER_SIZE_TYPE_CUSTOM_2 = "CUSTOM_2";
    public static string PAPER_SIZE_TYPE_CUSTOM_3 = "CUSTOM_3";
    public static string PAPER_SIZE_TYPE_CUSTOM_4 = "CUSTOM_4";
    public static string PAPER_SIZE_TYPE__216_X_340 = "_216_X_340";
    /// <summary>
    /// Only two colour modes are listed: black and white, and full colour.
    /// </summary>
    public static string COLOR_MODE_TYPE_BLACK_AND_WHITE = "BLACK_AND_WHITE";
    public static string COLOR_MODE_TYPE_FULL_COLOR = "FULL_COLOR";
    /// <summary>
    /// The only media type listed; the same string as PAPER_SIZE_TYPE_AUTO.
    /// </summary>
    public static string MEDIA_TYPE_AUTO = "AUTO";
    /// <summary>
    /// Staple and punch each list only "OFF", the same string as DRIVER_POLICY_OFF.
    /// </summary>
    public static string STAPLE_POSITION_TYPE_OFF = "OFF";
    public static string PUNCH_MODE_TYPE_OFF = "OFF";
    /// <summary>
    /// Duplex codes: "SIMPLEX" and "DUPLEX".
    /// </summary>
    public static string DUPLEX_MODE_TYPE_SIMPLEX = "SIMPLEX";
    public static string DUPLEX_MODE_TYPE_DUPLEX = "DUPLEX";
    /// <summary>
    /// Binding codes: "TOP" and "LEFT_RIGHT".
    /// </summary>
    public static string BINDING_TYPE_TOP = "TOP";
    public static string BINDING_TYPE_LEFT_RIGHT = "LEFT_RIGHT";
    public static string MOBILE_IPP_ENABLED = "IPP_ENABLED";
    /// <summary>
    /// Queue types. The print-and-follow value is "PRINT_FOLLOW" and delegated printing is
    /// "DELEGATED_PRINTING", so neither copies its member name.
    /// </summary>
    public static string MOBILEAUTHRESPONSE_QUEUETYPE_DIRECT = "DIRECT";
    public static string MOBILEAUTHRESPONSE_QUEUETYPE_TANDEM = "TANDEM";
    public static string MOBILEAUTHRESPONSE_QUEUETYPE_PRINTANDFOLLOW = "PRINT_FOLLOW";
    public static string MOBILEAUTHRESPONSE_QUEUETYPE_DELEGATEDPRINTING = "DELEGATED_PRINTING";
    /// <summary>
    /// The value "WRITTEN" does not repeat the member name; compare against the value.
    /// </summary>
    public static string USER_INFO_ID_CARD = "WRITTEN";

  }
}
