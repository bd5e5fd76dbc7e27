/*
 * Holds the fixed text tokens the server uses as setting keys and as their allowed values. They
 * cover device settings, SNMP, device types, date and time settings, and result codes. Each
 * setting key is declared first, and its permitted values follow under the key's own name as
 * prefix. A caller therefore picks the key field and then compares against, or assigns, one of the
 * value fields after it. The fields hold no state beyond their text, and no call order applies.
 * Matching is plain string comparison, so the differing letter case between groups matters.
 */
namespace Weldeto.Server
{
    /// <summary>
    /// The fields are static strings rather than const, so they are not constant expressions. They
    /// cannot serve as switch case labels, attribute arguments or default parameter values. Callers
    /// compare them with if/else chains or string.Equals instead.
    /// </summary>
    public static class WeldetoConstants
    {
        #region D2認証
        /// <summary>
        /// D2認証の定数
        /// </summary>
        public static string PERMIT_PROHIBIT_TYPE_PERMIT = "PERMIT";
        /// <summary>
        /// These two hold the same text as the PERMIT/PROHIBIT values of the PIN and keyboard login
        /// settings below. Because comparison is by text, any of these fields matches the same
        /// incoming value, and the field chosen only documents which setting is meant.
        /// </summary>
        public static string PERMIT_PROHIBIT_TYPE_PROHIBIT = "PROHIBIT";
        /// <summary>
        /// D2認証プラグイン用定数
        /// </summary>
        public static string HYPAS_INSTALL_RESULTCODE_RECEIVED = "RECEIVED";
        /// <summary>
        /// ジョブアカウンティング用定数
        /// </summary>
        public static string RESULTCODE_SUCCESS = "SUCCESS";
        /// <summary>
        /// The result codes are three distinct tokens. A check that looks only for RESULTCODE_ERROR
        /// does not catch a reply of "LOGIN_FAILED", so code that treats every non-success as
        /// failure should test against RESULTCODE_SUCCESS.
        /// </summary>
        public static string RESULTCODE_ERROR = "ERROR";
        public static string RESULTCODE_LOGIN_FAILED = "LOGIN_FAILED";

        #endregion
        #region 機器設定
        /// <summary>
        /// FTPプロトコル
        /// </summary>
        public static string DEVICE_SETTING_FTP_PROTOCOL = "FTP_PROTOCOL";
        /// <summary>
        /// The upper-case "ON"/"OFF" pair repeats under many keys below with identical text.
        /// Swapping one setting's ON field for another's gives the same string, but keeping each
        /// key's own fields keeps the pairing readable.
        /// </summary>
        public static string DEVICE_SETTING_FTP_PROTOCOL_VALUE_ON = "ON";
        public static string DEVICE_SETTING_FTP_PROTOCOL_VALUE_OFF = "OFF";
        /// <summary>
        /// FTPSの使用
        /// </summary>
        public static string DEVICE_SETTING_FTP_SECURITY = "FTP_SECURITY";
        /// <summary>
        /// FTP_SECURITY is a separate key from FTP_PROTOCOL with its own ON/OFF pair. Nothing here
        /// links the two, so each key has to be set in its own right.
        /// </summary>
        public static string DEVICE_SETTING_FTP_SECURITY_VALUE_ON = "ON";
        public static string DEVICE_SETTING_FTP_SECURITY_VALUE_OFF = "OFF";
        /// <summary>
        /// サーバ認証モード
        /// </summary>
        public static string DEVICE_SETTING_SERVER_AUTHENICATION_MODE = "SERVER_AUTHENICATION_MODE";
        /// <summary>
        /// OFF sits in the same key as the two modes, so this key takes one of three values rather
        /// than a mode plus a separate on/off switch.
        /// </summary>
        public static string DEVICE_SETTING_SERVER_AUTHENICATION_MODE_VALUE_NETWORK = "NETWORK";
        public static string DEVICE_SETTING_SERVER_AUTHENICATION_MODE_VALUE_LOCAL = "LOCAL";
        public static string DEVICE_SETTING_SERVER_AUTHENICATION_MODE_VALUE_OFF = "OFF";
        /// <summary>
        /// サーバホスト名
        /// </summary>
        public static string DEVICE_SETTING_SERVER_HOSTNAME = "SERVER_HOSTNAME";
        /// <summary>
        /// サーバポート番号
        /// </summary>
        public static string DEVICE_SETTING_SERVER_PORTNUMBER = "SERVER_PORTNUMBER";
        /// <summary>
        /// 証明書の検証
        /// </summary>
        public static string DEVICE_SETTING_CERTIFICATE_VERIFICATION = "CERTIFICATE_VERIFICATION";
        public static string DEVICE_SETTING_CERTIFICATE_VERIFICATION_VALUE_ON = "ON";
        public static string DEVICE_SETTING_CERTIFICATE_VERIFICATION_VALUE_OFF = "OFF";
        /// <summary>
        /// PINコードによるログイン
        /// </summary>
        public static string DEVICE_SETTING_PIN_LOGIN = "PINCODEAUTH";
        /// <summary>
        /// The key text is "PINCODEAUTH", which does not follow the field name as the other keys
        /// do. A text search for "PIN_LOGIN" finds the field but not the key as it appears in
        /// stored or transmitted data. Its values are PERMIT/PROHIBIT, not ON/OFF.
        /// </summary>
        public static string DEVICE_SETTING_PIN_LOGIN_VALUE_PERMIT = "PERMIT";
        public static string DEVICE_SETTING_PIN_LOGIN_VALUE_PROHIBIT = "PROHIBIT";
        /// <summary>
        /// パスワードによるログイン
        /// </summary>
        public static string DEVICE_SETTING_PASSWORD_LOGIN = "PASSWORD_LOGIN";
        /// <summary>
        /// This key takes three values, and USE_PIN is one of them, while PIN login also has its
        /// own PINCODEAUTH key above. No rule here ties the two keys together, so they can be set
        /// to different states.
        /// </summary>
        public static string DEVICE_SETTING_PASSWORD_LOGIN_VALUE_OFF = "OFF";
        public static string DEVICE_SETTING_PASSWORD_LOGIN_VALUE_USE_PASSWORD = "USE_PASSWORD";
        public static string DEVICE_SETTING_PASSWORD_LOGIN_VALUE_USE_PIN = "USE_PIN";
        /// <summary>
        /// キーボードによるログイン
        /// </summary>
        public static string DEVICE_SETTING_KEYBOARD_LOGIN = "KEYBOARD_LOGIN";
        /// <summary>
        /// Keyboard login uses the PERMIT/PROHIBIT pair like PIN login, not the OFF/USE_* values of
        /// password login.
        /// </summary>
        public static string DEVICE_SETTING_KEYBOARD_LOGIN_VALUE_PERMIT = "PERMIT";
        public static string DEVICE_SETTING_KEYBOARD_LOGIN_VALUE_PROHIBIT = "PROHIBIT";
        /// <summary>
        /// ジョブキャンセルの使用
        /// </summary>
        public static string DEVICE_SETTING_JOB_AUTHORIZATION_MODE = "JOB_AUTHORIZATION_MODE";
        /// <summary>
        /// Unlike most value fields, these two lack the "_VALUE_" infix, so a search on
        /// "JOB_AUTHORIZATION_MODE_VALUE" misses them.
        /// </summary>
        public static string DEVICE_SETTING_JOB_AUTHORIZATION_MODE_ON = "ON";
        public static string DEVICE_SETTING_JOB_AUTHORIZATION_MODE_OFF = "OFF";
        /// <summary>
        /// 認証に失敗したジョブのキャンセル
        /// </summary>
        public static string DEVICE_SETTING_UNKNOWN_ID_JOB = "UNKNOWN_ID_JOB";
        public static string DEVICE_SETTING_UNKNOWN_ID_JOB_VALUE_ON = "ON";
        public static string DEVICE_SETTING_UNKNOWN_ID_JOB_VALUE_OFF = "OFF";
        /// <summary>
        /// ジョブアカウンティング
        /// </summary>
        public static string DEVICE_SETTING_JOB_ACCOUNTING = "JOB_ACCOUNTING";
        /// <summary>
        /// The key text here is "JOB_ACCOUNTING", while the accounting sub-settings below use the
        /// prefix "JOB_ACCOUTNING". A prefix match on this key's text therefore does not pick up
        /// those keys.
        /// </summary>
        public static string DEVICE_SETTING_JOB_ACCOUNTING_VALUE_ON = "ON";
        public static string DEVICE_SETTING_JOB_ACCOUNTING_VALUE_OFF = "OFF";
        /// <summary>
        /// ログサーバへのアクセス方法
        /// </summary>
        public static string DEVICE_SETTING_JOB_ACCOUTNING_ACCESS = "JOB_ACCOUTNING_ACCESS";
        /// <summary>
        /// Only one value, NETWORK, is defined for this key, so no other access method has a token
        /// here.
        /// </summary>
        public static string DEVICE_SETTING_JOB_ACCOUTNING_ACCESS_VALUE_NETWORK = "NETWORK";
        /// <summary>
        /// 制限値の適用方法
        /// </summary>
        public static string DEVICE_SETTING_JOB_ACCOUTNING_APPLY_LIMIT = "JOB_ACCOUTNING_APPLY_LIMIT";
        /// <summary>
        /// The limit key takes one of three tokens: SUBSEQUENTLY, IMMEDIATELY or WARNING. Each is a
        /// single upper-case word.
        /// </summary>
        public static string DEVICE_SETTING_JOB_ACCOUTNING_APPLY_LIMIT_VALUE_SUBSEQUENTLY = "SUBSEQUENTLY";
        public static string DEVICE_SETTING_JOB_ACCOUTNING_APPLY_LIMIT_VALUE_IMMEDIATELY = "IMMEDIATELY";
        public static string DEVICE_SETTING_JOB_ACCOUTNING_APPLY_LIMIT_VALUE_WARNING = "WARNING";
        /// <summary>
        /// コピー印刷数のカウント方法
        /// </summary>
        public static string DEVICE_SETTING_JOB_ACCOUTNING_COPY_PRINTER_COUNT = "JOB_ACCOUTNING_COPY_PRINTER_COUNT";
        /// <summary>
        /// The copy/print count key has two values, TOTAL and OTHER.
        /// </summary>
        public static string DEVICE_SETTING_JOB_ACCOUTNING_COPY_PRINTER_COUNT_VALUE_TOTAL = "TOTAL";
        public static string DEVICE_SETTING_JOB_ACCOUTNING_COPY_PRINTER_COUNT_VALUE_OTHER = "OTHER";
        /// <summary>
        /// SSL
        /// </summary>
        public static string DEVICE_SETTING_SECURE_PROTOCOLS_SSL = "SECURE_PROTOCOLS_SSL";
        public static string DEVICE_SETTING_SECURE_PROTOCOLS_SSL_VALUE_ON = "ON";
        public static string DEVICE_SETTING_SECURE_PROTOCOLS_SSL_VALUE_OFF = "OFF";
        /// <summary>
        /// HTTPのセキュリティ
        /// </summary>
        public static string DEVICE_SETTING_SSECURE_PROTOCOLS_HTTP_SECURITY = "SECURE_PROTOCOLS_HTTP_SECURITY";
        /// <summary>
        /// The field name carries a doubled "SSECURE", but the key text is
        /// "SECURE_PROTOCOLS_HTTP_SECURITY". Searching by the key text finds the SSL and IPP keys'
        /// naming pattern but not this field's name.
        /// </summary>
        public static string DEVICE_SETTING_SSECURE_PROTOCOLS_HTTP_SECURITY_VALUE_ON = "ON";
        public static string DEVICE_SETTING_SSECURE_PROTOCOLS_HTTP_SECURITY_VALUE_OFF = "OFF";
        /// <summary>
        /// IPPのセキュリティ
        /// </summary>
        public static string DEVICE_SETTING_SECURE_PROTOCOLS_IPP_SECURITY = "SECURE_PROTOCOLS_IPP_SECURITY";
        /// <summary>
        /// This key, "SECURE_PROTOCOLS_IPP_SECURITY", and "IPP_SECURITY" below are distinct
        /// strings. They address two separate settings, each with its own ON/OFF pair.
        /// </summary>
        public static string DEVICE_SETTING_SECURE_PROTOCOLS_IPP_SECURITY_VALUE_ON = "ON";
        public static string DEVICE_SETTING_SECURE_PROTOCOLS_IPP_SECURITY_VALUE_OFF = "OFF";
        /// <summary>
        /// IPP
        /// </summary>
        public static string DEVICE_SETTING_IPP_SECURITY = "IPP_SECURITY";
        /// <summary>
        /// IPP_SECURITY has a companion port key, IPP_SECURITY_PORT, that takes a free value with
        /// no allowed-value fields here.
        /// </summary>
        public static string DEVICE_SETTING_IPP_SECURITY_VALUE_ON = "ON";
        public static string DEVICE_SETTING_IPP_SECURITY_VALUE_OFF = "OFF";
        /// <summary>
        /// IPPポート番号
        /// </summary>
        public static string DEVICE_SETTING_IPP_SECURITY_PORT = "IPP_SECURITY_PORT";
        /// <summary>
        /// タッチパネル初期化
        /// </summary>
        public static string DEVICE_SETTING_AUTO_PANEL_RESET = "AUTO_PANEL_RESET";
        /// <summary>
        /// These values are "On"/"Off" in mixed case, not the "ON"/"OFF" of other settings. For
        /// example, string.Equals("ON", DEVICE_SETTING_AUTO_PANEL_RESET_VALUE_ON) is false under
        /// the default ordinal comparison, so values for this key must come from these fields.
        /// </summary>
        public static string DEVICE_SETTING_AUTO_PANEL_RESET_VALUE_ON = "On";
        public static string DEVICE_SETTING_AUTO_PANEL_RESET_VALUE_OFF = "Off";
        /// <summary>
        /// タッチパネル初期化待ち時間
        /// </summary>
        public static string DEVICE_SETTING_AUTO_PANEL_RESET_TIMER = "AUTO_PANEL_RESET_TIMER";
        /// <summary>
        /// SMTPプロトコル
        /// </summary>
        public static string DEVICE_SETTING_SMTP_PROTOCOLS = "SMTP_PROTOCOLS";
        /// <summary>
        /// SMTP_PROTOCOLS uses upper-case "ON"/"OFF". The SMTP authentication key further down uses
        /// "On"/"Off", so the two SMTP keys cannot share value fields.
        /// </summary>
        public static string DEVICE_SETTING_SMTP_PROTOCOLS_VALUE_ON = "ON";
        public static string DEVICE_SETTING_SMTP_PROTOCOLS_VALUE_OFF = "OFF";
        /// <summary>
        /// ポート番号
        /// </summary>
        public static string DEVICE_SETTING_SMTP_PORT_NUMBER = "SMTP_PORT_NUMBER";
        /// <summary>
        /// サーバ名
        /// </summary>
        public static string DEVICE_SETTING_SMTP_SERVER_NAME = "SMTP_SERVER_NAME";
        /// <summary>
        /// 通信時間の設定
        /// </summary>
        public static string DEVICE_SETTING_SMTP_SERVER_TIMEOUT = "SMTP_SERVER_TIMEOUT";
        /// <summary>
        /// 認証プロトコル
        /// </summary>
        public static string DEVICE_SETTING_SMTP_AUTHENICATION_PROTOCOL = "SMTP_AUTHENICATION_PROTOCOL";
        /// <summary>
        /// These values are mixed case, and the third contains spaces ("POP3 before SMTP"). None of
        /// the three can be parsed into an enum member by name, so the strings themselves must be
        /// stored and compared.
        /// </summary>
        public static string DEVICE_SETTING_SMTP_AUTHENICATION_PROTOCOL_VALUE_ON = "On";
        public static string DEVICE_SETTING_SMTP_AUTHENICATION_PROTOCOL_VALUE_OFF = "Off";
        public static string DEVICE_SETTING_SMTP_AUTHENICATION_PROTOCOL_VALUE_POP3_FIRST = "POP3 before SMTP";
        /// <summary>
        /// デバイスユーザー名
        /// </summary>
        public static string DEVICE_SETTING_SMTP_LOGIN_USERNAME = "SMTP_LOGIN_USERNAME";
        /// <summary>
        /// デバイスパスワード 
        /// </summary>
        public static string DEVICE_SETTING_SMTP_LOGIN_PASSWORD = "SMTP_LOGIN_PASSWORD";
        /// <summary>
        /// SPMTのセキュリティー
        /// </summary>
        public static string DEVICE_SETTING_SMTP_SECURITY = "SMTP_SECURITY";
        /// <summary>
        /// "SSL/TLS" contains a slash, so it is not a valid identifier and cannot map to an enum by
        /// name. This key's OFF is upper case, unlike the "Off" of the authentication key above.
        /// </summary>
        public static string DEVICE_SETTING_SMTP_SECURITY_VALUE_STARTTLS = "STARTTLS";
        /// <summary>
        /// SMTP has two separate time keys, SMTP_SERVER_TIMEOUT and SMTP_TIMEOUT. Their texts
        /// differ, so each is read and written on its own.
        /// </summary>
        public static string DEVICE_SETTING_SMTP_SECURITY_VALUE_OFF = "OFF";
        public static string DEVICE_SETTING_SMTP_SECURITY_VALUE_SSLTLS = "SSL/TLS";
        /// <summary>
        /// タイムアウト
        /// </summary>
        public static string DEVICE_SETTING_SMTP_TIMEOUT = "SMTP_TIMEOUT";
        /// <summary>
        /// メールサイズの制限
        /// </summary>
        public static string DEVICE_SETTING_SMTP_EMAIL_SIZE_LIMIT = "SMTP_EMAIL_SIZE_LIMIT";
        /// <summary>
        /// デバイスメールアドレス
        /// </summary>
        public static string DEVICE_SETTING_SMTP_SENDER_ADDRESS = "SMTP_SENDER_ADDRESS";
        /// <summary>
        /// デバイスメールの署名
        /// </summary>
        public static string DEVICE_SETTING_SMTP_EMAIL_SIGNATURE = "SMTP_EMAIL_SIGNATURE";
        /// <summary>
        /// IPv4フィルター
        /// </summary>
        public static string DEVICE_SETTING_IP4_FILTERS = "IP4_FILTERS";
        /// <summary>
        /// サーバータイプ
        /// </summary>
        public static string DEVICE_SETTING_SERVER_TYPE = "SERVER_TYPE";
        /// <summary>
        /// 省エネ機能起動を解除
        /// </summary>
        public static string DEVICE_SETTING_DEACTIVATE_ENERGY_SAVER = "DEACTIVATE_ENERGY_SAVER";
        #endregion
        #region SNMP
        /// <summary>
        /// SNMP実行間隔
        /// </summary>
        public static string SNMP_SETTING_SNMP_TIMEOUT = "SNMP_TIMEOUT";
        /// <summary>
        /// SNMPユーザー名
        /// </summary>
        public static string SNMP_SETTING_SNMP_USERNAME = "SNMP_USERNAME";
        /// <summary>
        /// SNMPパスワード:認証
        /// </summary>
        public static string SNMP_SETTING_SNMP_PASSWORD = "SNMP_PASSWORD";
        /// <summary>
        /// SNMPパスワード:暗号化
        /// </summary>
        public static string SNMP_SETTING_SNMP_PRIVACY_PASSWORD = "SNMP_PRIVACY_PASSWORD";
        /// <summary>
        /// 参照コミュニティ名
        /// </summary>
        public static string SNMP_SETTING_SNMP_READCOMMUNITY = "SNMP_READCOMMUNITY";
        /// <summary>
        /// 変更コミュニティ名
        /// </summary>
        public static string SNMP_SETTING_SNMP_WRITECOMMUNITY = "SNMP_WRITECOMMUNITY";
        /// <summary>
        /// 認証プロトコル
        /// </summary>
        public static string SNMP_SETTING_SNMP_HASH = "SNMP_HASH";
        /// <summary>
        /// "SHA" is a prefix of the other four SHA tokens. StartsWith("SHA") is true for "SHA512"
        /// as well, so selecting the hash needs exact equality, not prefix matching.
        /// </summary>
        public static string SNMP_SETTING_SNMP_HASH_MD5 = "MD5";
        public static string SNMP_SETTING_SNMP_HASH_SHA = "SHA";
        public static string SNMP_SETTING_SNMP_HASH_SHA224 = "SHA224";
        public static string SNMP_SETTING_SNMP_HASH_SHA256 = "SHA256";
        public static string SNMP_SETTING_SNMP_HASH_SHA384 = "SHA384";
        public static string SNMP_SETTING_SNMP_HASH_SHA512 = "SHA512";
        /// <summary>
        /// 暗号化プロトコル
        /// </summary>
        public static string SNMP_SETTING_SNMP_Encryption = "SNMP_ENCRYPTION";
        /// <summary>
        /// The field name uses "Encryption" in mixed case, but the key text and the AES/DES values
        /// are all upper case.
        /// </summary>
        public static string SNMP_SETTING_SNMP_Encryption_AES = "AES";
        public static string SNMP_SETTING_SNMP_Encryption_DES = "DES";
        /// <summary>
        /// セキュリティレベル
        /// </summary>
        public static string SNMP_SETTING_SNMP_SECLEVEL = "SNMP_SECLEVEL";
        /// <summary>
        /// The three levels follow the SNMPv3 combinations: no authentication and no privacy,
        /// authentication only, and both. Only AuthPriv involves both the authentication and the
        /// privacy password keys above. The values are mixed case, unlike the upper-case hash and
        /// encryption tokens.
        /// </summary>
        public static string SNMP_SETTING_SNMP_SECLEVEL_NOAUTHNOPRIV = "NoAuthNoPriv";
        public static string SNMP_SETTING_SNMP_SECLEVEL_AUTHNOPRIV = "AuthNoPriv";
        public static string SNMP_SETTING_SNMP_SECLEVEL_AUTHPRIV = "AuthPriv";
        #endregion
        #region 機器情報
        /// <summary>
        /// 機器情報 機器種別 EMBEDDED
        /// </summary>
        public static string EMBEDDED_TYPE_EMBEDDED = "EMBEDDED";
        /// <summary>
        /// 機器情報 機器種別 EMBEDDED_LITE
        /// </summary>
        public static string EMBEDDED_TYPE_EMBEDDED_LITE = "EMBEDDED_LITE";
        #endregion
        #region 日時設定
        /// <summary>
        /// 日時
        /// </summary>
        public static string DATE_TIME = "DATE_TIME";
        /// <summary>
        /// スタンプ
        /// </summary>
        public static string TIME_DISPLAY = "TIME_DISPLAY";
        /// <summary>
        /// スタンプ 月・日・年
        /// </summary>
        public static string TIME_DISPLAY_TYPE_MONTH_DAY_YEAR = "MONTH_DAY_YEAR";
        /// <summary>
        /// スタンプ 日・月・年
        /// </summary>
        public static string TIME_DISPLAY_TYPE_DAY_MONTH_YEAR = "DAY_MONTH_YEAR";
        /// <summary>
        /// スタンプ 年・月・日
        /// </summary>
        public static string TIME_DISPLAY_TYPE_YEAR_MONTH_DAY = "YEAR_MONTH_DAY";
        /// <summary>
        /// サマータイム
        /// </summary>
        public static string SUMMER_TIME = "SUMMER_TIME";
        /// <summary>
        /// Summer time values lack the "_VALUE_" infix but hold the same upper-case "ON"/"OFF" text
        /// as the device settings.
        /// </summary>
        public static string SUMMER_TIME_ON = "ON";
        public static string SUMMER_TIME_OFF = "OFF";
        /// <summary>
        /// タイムゾーン
        /// </summary>
        public static string TIME_ZONE = "TIME_ZONE";
        /// <summary>
        /// Each time-zone value equals the field name with the "TIME_ZONE_" prefix removed. For
        /// example, TIME_ZONE_KOLKATA holds "KOLKATA", so a token read back can be matched to its
        /// field by adding that prefix.
        /// </summary>
        public static string TIME_ZONE_DATELINE = "DATELINE";
        public static string TIME_ZONE_SAMOA = "SAMOA";
        public static string TIME_ZONE_UTC_M11 = "UTC_M11";
        public static string TIME_ZONE_HAWAII = "HAWAII";
        public static string TIME_ZONE_ALASKA = "ALASKA";
        public static string TIME_ZONE_PFIC_MEXICO = "PFIC_MEXICO";
        public static string TIME_ZONE_PFIC_TIME = "PFIC_TIME";
        public static string TIME_ZONE_ARIZONA = "ARIZONA";
        public static string TIME_ZONE_CHIHUAHUA = "CHIHUAHUA";
        public static string TIME_ZONE_MTAIN_TIM = "MTAIN_TIM";
        public static string TIME_ZONE_MEXICO_CI = "MEXICO_CI";
        public static string TIME_ZONE_SASKATCHE = "SASKATCHE";
        public static string TIME_ZONE_CTL_AMERI = "CTL_AMERI";
        public static string TIME_ZONE_CTL_TIME = "CTL_TIME";
        public static string TIME_ZONE_INDIANA = "INDIANA";
        public static string TIME_ZONE_BOGOT = "BOGOT";
        public static string TIME_ZONE_ESTN_TIME = "ESTN_TIME";
        public static string TIME_ZONE_CARACAS = "CARACAS";
        public static string TIME_ZONE_PARAGUAY = "PARAGUAY";
        public static string TIME_ZONE_CTL_BRAZIL = "CTL_BRAZIL";
        public static string TIME_ZONE_SANTIAGO = "SANTIAGO";
        public static string TIME_ZONE_LA_PAZ = "LA_PAZ";
        public static string TIME_ZONE_ATLN_TIME = "ATLN_TIME";
        public static string TIME_ZONE_NEWFOUND = "NEWFOUND";
        public static string TIME_ZONE_SA_EAST = "SA_EAST";
        public static string TIME_ZONE_GREENLAND = "GREENLAND";
        public static string TIME_ZONE_BUENOS_AI = "BUENOS_AI";
        public static string TIME_ZONE_BRASILIA = "BRASILIA";
        public static string TIME_ZONE_MONTEVIDEO = "MONTEVIDEO";
        public static string TIME_ZONE_UTC_M02 = "UTC_M02";
        public static string TIME_ZONE_MID_ATLAN = "MID_ATLAN";
        public static string TIME_ZONE_AZORES = "AZORES";
        public static string TIME_ZONE_CAPE_VERD = "CAPE_VERD";
        public static string TIME_ZONE_CASABLANC = "CASABLANC";
        /// <summary>
        /// GMT, GREENWICH and UTC are three separate tokens. Since matching is by text, they are
        /// not interchangeable even where a caller might treat them alike.
        /// </summary>
        public static string TIME_ZONE_GMT = "GMT";
        public static string TIME_ZONE_GREENWICH = "GREENWICH";
        public static string TIME_ZONE_UTC = "UTC";
        public static string TIME_ZONE_AMSTERDAM = "AMSTERDAM";
        public static string TIME_ZONE_SARAJEVO = "SARAJEVO";
        public static string TIME_ZONE_BRUSSELS = "BRUSSELS";
        public static string TIME_ZONE_BELGRADE = "BELGRADE";
        public static string TIME_ZONE_WST_C_AFR = "WST_C_AFR";
        public static string TIME_ZONE_ATHENS = "ATHENS";
        public static string TIME_ZONE_AMMAN = "AMMAN";
        public static string TIME_ZONE_WINDHOEK = "WINDHOEK";
        public static string TIME_ZONE_JERUSALEM = "JERUSALEM";
        public static string TIME_ZONE_CAIRO = "CAIRO";
        public static string TIME_ZONE_HARARE = "HARARE";
        public static string TIME_ZONE_BEIRUT = "BEIRUT";
        public static string TIME_ZONE_HELSINKI = "HELSINKI";
        public static string TIME_ZONE_MINSK = "MINSK";
        public static string TIME_ZONE_KUWAIT = "KUWAIT";
        public static string TIME_ZONE_TBILISI = "TBILISI";
        public static string TIME_ZONE_NAIROBI = "NAIROBI";
        public static string TIME_ZONE_BAGHDAD = "BAGHDAD";
        public static string TIME_ZONE_MOSCOW = "MOSCOW";
        public static string TIME_ZONE_TEHRAN = "TEHRAN";
        public static string TIME_ZONE_ABU_DHABI = "ABU_DHABI";
        public static string TIME_ZONE_YEREVAN = "YEREVAN";
        public static string TIME_ZONE_BAKU = "BAKU";
        public static string TIME_ZONE_MAURITIUS = "MAURITIUS";
        public static string TIME_ZONE_KABUL = "KABUL";
        public static string TIME_ZONE_ISLAMABAD = "ISLAMABAD";
        public static string TIME_ZONE_EKATERINB = "EKATERINB";
        public static string TIME_ZONE_WEST_ASIA = "WEST_ASIA";
        public static string TIME_ZONE_SRI_JAYAW = "SRI_JAYAW";
        public static string TIME_ZONE_KOLKATA = "KOLKATA";
        public static string TIME_ZONE_KATHMANDU = "KATHMANDU";
        public static string TIME_ZONE_ASTANA = "ASTANA";
        public static string TIME_ZONE_BANGLADESH = "BANGLADESH";
        public static string TIME_ZONE_N_CTL_ASIA = "N_CTL_ASIA";
        public static string TIME_ZONE_RANGOON = "RANGOON";
        public static string TIME_ZONE_KRASNOYAR = "KRASNOYAR";
        public static string TIME_ZONE_BANGKOK = "BANGKOK";
        public static string TIME_ZONE_BEIJING = "BEIJING";
        public static string TIME_ZONE_KUALA_LUM = "KUALA_LUM";
        public static string TIME_ZONE_PERTH = "PERTH";
        public static string TIME_ZONE_TAIPEI = "TAIPEI";
        public static string TIME_ZONE_IRKUTSK = "IRKUTSK";
        public static string TIME_ZONE_ULANBTR = "ULANBTR";
        public static string TIME_ZONE_SEOUL = "SEOUL";
        public static string TIME_ZONE_YAKUTSK = "YAKUTSK";
        public static string TIME_ZONE_TOKYO = "TOKYO";
        public static string TIME_ZONE_ADELAIDE = "ADELAIDE";
        public static string TIME_ZONE_DARWIN = "DARWIN";
        public static string TIME_ZONE_VLADIVOST = "VLADIVOST";
        public static string TIME_ZONE_CANBERRA = "CANBERRA";
        public static string TIME_ZONE_GUAM = "GUAM";
        public static string TIME_ZONE_BRISBANE = "BRISBANE";
        public static string TIME_ZONE_HOBART = "HOBART";
        public static string TIME_ZONE_MAGADAN = "MAGADAN";
        public static string TIME_ZONE_AUCKLAND = "AUCKLAND";
        public static string TIME_ZONE_FIJI = "FIJI";
        public static string TIME_ZONE_KAMCHATKA = "KAMCHATKA";
        public static string TIME_ZONE_UTC_P12 = "UTC_P12";
        public static string TIME_ZONE_NUKUALOF = "NUKUALOF";
        /// <summary>
        /// The run from DATELINE ends at NUKUALOF. The entries from SALVADOR to SOLOMON follow
        /// after it as separate fields, so code that lists zones in declaration order places them
        /// last.
        /// </summary>
        public static string TIME_ZONE_SALVADOR = "SALVADOR";
        public static string TIME_ZONE_ISTANBUL = "ISTANBUL";
        public static string TIME_ZONE_DAMASCUS = "DAMASCUS";
        public static string TIME_ZONE_KALININGRAD = "KALININGRAD";
        public static string TIME_ZONE_EST_EU = "EST_EU";
        public static string TIME_ZONE_SOLOMON = "SOLOMON";

        #endregion
    }
}
