namespace Privovio.Bravalia.DeviceLogInformation
{
    /// <summary>ログ情報定数クラスです。</summary>
    public class LogInformationConst
    {
        /*----< ResultCodeType >----*/
        /// <summary>ResultCodeType列挙体</summary>
        /// <summary>SUCCESS</summary>
        public const string RESULT_CODE_TYPE_SUCCESS = "SUCCESS";
        /// <summary>INTERNAL_ERROR</summary>
        public const string RESULT_CODE_TYPE_INTERNAL_ERROR = "INTERNAL_ERROR";
        /// <summary>BUSY_ERROR</summary>
        public const string RESULT_CODE_TYPE_BUSY_ERROR = "BUSY_ERROR";
        /// <summary>INVALID_VALUE_ERROR</summary>
        public const string RESULT_CODE_TYPE_INVALID_VALUE_ERROR = "INVALID_VALUE_ERROR";
        /// <summary>PREPARING_NOW</summary>
        public const string RESULT_CODE_TYPE_PREPARING_NOW = "PREPARING_NOW";
        /// <summary>ALL_GET_COMPLETE</summary>
        public const string RESULT_CODE_TYPE_ALL_GET_COMPLETE = "ALL_GET_COMPLETE";
        /// <summary>NOT_EXIST_ERROR</summary>
        public const string RESULT_CODE_TYPE_NOT_EXIST_ERROR = "NOT_EXIST_ERROR";
        /// <summary>NOT_SUPPORTED_ERROR</summary>
        public const string RESULT_CODE_TYPE_NOT_SUPPORTED_ERROR = "NOT_SUPPORTED_ERROR";
        /// <summary>DEEP_SLEEP_NOW_ERROR</summary>
        public const string RESULT_CODE_TYPE_DEEP_SLEEP_NOW_ERROR = "DEEP_SLEEP_NOW_ERROR";

        /*----< JobResultType >----*/
        /// <summary>JobResultType列挙体</summary>
        /// <summary>OK</summary>
        public const string JOB_RESULT_TYPE_OK = "OK";
        /// <summary>CANCEL</summary>
        public const string JOB_RESULT_TYPE_CANCEL = "CANCEL";
        /// <summary>BUSY</summary>
        public const string JOB_RESULT_TYPE_BUSY = "BUSY";
        /// <summary>LOST</summary>
        public const string JOB_RESULT_TYPE_LOST = "LOST";
        /// <summary>NG</summary>
        public const string JOB_RESULT_TYPE_NG = "NG";
        /// <summary>WAITING_FOR_REPORT</summary>
        public const string JOB_RESULT_TYPE_WAITING_FOR_REPORT = "WAITING_FOR_REPORT";

        /*----< JobKindType >----*/
        /// <summary>JobKindType列挙体</summary>
        /// <summary>COPY</summary>
        public const string JOB_KIND_TYPE_COPY = "COPY";
        /// <summary>SCAN</summary>
        public const string JOB_KIND_TYPE_SCAN = "SCAN";
        /// <summary>PRINTER</summary>
        public const string JOB_KIND_TYPE_PRINTER = "PRINTER";
        /// <summary>FAX</summary>
        public const string JOB_KIND_TYPE_FAX = "FAX";
        /// <summary>IFAX</summary>
        public const string JOB_KIND_TYPE_IFAX = "IFAX";
        /// <summary>BOX</summary>
        public const string JOB_KIND_TYPE_BOX = "BOX";
        /// <summary>EMAIL</summary>
        public const string JOB_KIND_TYPE_EMAIL = "EMAIL";
        /// <summary>REPORT</summary>
        public const string JOB_KIND_TYPE_REPORT = "REPORT";
        /// <summary>EXTRA_MEDIA</summary>
        public const string JOB_KIND_TYPE_EXTRA_MEDIA = "EXTRA_MEDIA";
        /// <summary>FTP</summary>
        public const string JOB_KIND_TYPE_FTP = "FTP";
        /// <summary>SMB</summary>
        public const string JOB_KIND_TYPE_SMB = "SMB";
        /// <summary>APPLICATION</summary>
        public const string JOB_KIND_TYPE_APPLICATION = "APPLICATION";
        /// <summary>MULTI</summary>
        public const string JOB_KIND_TYPE_MULTI = "MULTI";
        /// <summary>JOIN_BOX_DOCUMENTS</summary>
        public const string JOB_KIND_TYPE_JOIN_BOX_DOCUMENTS = "JOIN_BOX_DOCUMENTS";
        /// <summary>COPY_BOX_DOCUMENTS</summary>
        public const string JOB_KIND_TYPE_COPY_BOX_DOCUMENTS = "COPY_BOX_DOCUMENTS";
        /// <summary>UNKNOWN</summary>
        public const string JOB_KIND_TYPE_UNKNOWN = "UNKNOWN";
        /// <summary>DIRECT_SMTP</summary>
        public const string JOB_KIND_TYPE_DIRECT_SMTP = "DIRECT_SMTP";

        /*----< ColorModeType >----*/
        /// <summary>ColorModeType列挙体</summary>
        /// <summary>BLACK_AND_WHITE</summary>
        public const string COLOR_MODE_TYPE_BLACK_AND_WHITE = "BLACK_AND_WHITE";
        /// <summary>GRAYSCALE</summary>
        public const string COLOR_MODE_TYPE_GRAYSCALE = "GRAYSCALE";
        /// <summary>FULL_COLOR</summary>
        public const string COLOR_MODE_TYPE_FULL_COLOR = "FULL_COLOR";
        /// <summary>ONE_WAY_COLOR</summary>
        public const string COLOR_MODE_TYPE_ONE_WAY_COLOR = "ONE_WAY_COLOR";
        /// <summary>TWO_WAY_COLOR</summary>
        public const string COLOR_MODE_TYPE_TWO_WAY_COLOR = "TWO_WAY_COLOR";
        /// <summary>AUTO_COLOR</summary>
        public const string COLOR_MODE_TYPE_AUTO_COLOR = "AUTO_COLOR";
        /// <summary>AUTO_COLOR_GRAYSCALE</summary>
        public const string COLOR_MODE_TYPE_AUTO_COLOR_GRAYSCALE = "AUTO_COLOR_GRAYSCALE";
        /// <summary>AUTO_COLOR_BLACK_AND_WHITE</summary>
        public const string COLOR_MODE_TYPE_AUTO_COLOR_BLACK_AND_WHITE = "AUTO_COLOR_BLACK_AND_WHITE";
        /// <summary>MIXED</summary>
        public const string COLOR_MODE_TYPE_MIXED = "MIXED";

        /*----< AddressKindType >----*/
        /// <summary>AddressKindType列挙体</summary>
        /// <summary>EMAIL_ADDRESS</summary>
        public const string ADDRESS_KIND_TYPE_EMAIL_ADDRESS = "EMAIL_ADDRESS";
        /// <summary>FTP</summary>
        public const string ADDRESS_KIND_TYPE_FTP = "FTP";
        /// <summary>SMB</summary>
        public const string ADDRESS_KIND_TYPE_SMB = "SMB";
        /// <summary>HOST_NAME</summary>
        public const string ADDRESS_KIND_TYPE_HOST_NAME = "HOST_NAME";
        /// <summary>FAX_NUMBER</summary>
        public const string ADDRESS_KIND_TYPE_FAX_NUMBER = "FAX_NUMBER";
        /// <summary>IFAX_ADDRESS</summary>
        public const string ADDRESS_KIND_TYPE_IFAX_ADDRESS = "IFAX_ADDRESS";
        /// <summary>UNKNOWN</summary>
        public const string ADDRESS_KIND_TYPE_UNKNOWN = "UNKNOWN";

        /*----< FaxPortKindType >----*/
        /// <summary>FaxPortKindType列挙体</summary>
        /// <summary>PORT_1</summary>
        public const string FAX_PORT_KIND_TYPE_PORT_1 = "PORT_1";
        /// <summary>PORT_2</summary>
        public const string FAX_PORT_KIND_TYPE_PORT_2 = "PORT_2";

        /*----< JobCategoryType >----*/
        /// <summary>JobCategoryType列挙体</summary>
        /// <summary>PRINT</summary>
        public const string JOB_CATEGORY_TYPE_PRINT = "PRINT";
        /// <summary>SEND</summary>
        public const string JOB_CATEGORY_TYPE_SEND = "SEND";
        /// <summary>STORE</summary>
        public const string JOB_CATEGORY_TYPE_STORE = "STORE";

        /*----< LogType >----*/
        /// <summary>LogType列挙体</summary>
        /// <summary>JOB_LOG_PRINT</summary>
        public const string LOG_TYPE_JOB_LOG_PRINT = "JOB_LOG_PRINT";
        /// <summary>JOB_LOG_SEND</summary>
        public const string LOG_TYPE_JOB_LOG_SEND = "JOB_LOG_SEND";
        /// <summary>JOB_LOG_STORE</summary>
        public const string LOG_TYPE_JOB_LOG_STORE = "JOB_LOG_STORE";

        /*----< AccessInspectionLogAuthenticationType >----*/
        /// <summary>AccessInspectionLogAuthenticationType列挙体</summary>
        /// <summary>LOCAL</summary>
        public const string ACCESS_INSPECTION_LOG_AUTHENTICATION_TYPE_LOCAL = "LOCAL";
        /// <summary>LOCAL_ADMINISTRATOR</summary>
        public const string ACCESS_INSPECTION_LOG_AUTHENTICATION_TYPE_LOCAL_ADMINISTRATOR = "LOCAL_ADMINISTRATOR";
        /// <summary>NETWORK</summary>
        public const string ACCESS_INSPECTION_LOG_AUTHENTICATION_TYPE_NETWORK = "NETWORK";
        /// <summary>DEPARTMENT_AUTHENTICATION</summary>
        public const string ACCESS_INSPECTION_LOG_AUTHENTICATION_TYPE_DEPARTMENT_AUTHENTICATION = "DEPARTMENT_AUTHENTICATION";
        /// <summary>KEY_CARD</summary>
        public const string ACCESS_INSPECTION_LOG_AUTHENTICATION_TYPE_KEY_CARD = "KEY_CARD";
        /// <summary>COIN_VENDOR</summary>
        public const string ACCESS_INSPECTION_LOG_AUTHENTICATION_TYPE_COIN_VENDOR = "COIN_VENDOR";
        /// <summary>KEY_COUNTER</summary>
        public const string ACCESS_INSPECTION_LOG_AUTHENTICATION_TYPE_KEY_COUNTER = "KEY_COUNTER";
        /// <summary>IC_CARD</summary>
        public const string ACCESS_INSPECTION_LOG_AUTHENTICATION_TYPE_IC_CARD = "IC_CARD";
        /// <summary>IC_CARD_ADMINISTRATOR</summary>
        public const string ACCESS_INSPECTION_LOG_AUTHENTICATION_TYPE_IC_CARD_ADMINISTRATOR = "IC_CARD_ADMINISTRATOR";
        /// <summary>ADVANCED</summary>
        public const string ACCESS_INSPECTION_LOG_AUTHENTICATION_TYPE_ADVANCED = "ADVANCED";
        /// <summary>NONE</summary>
        public const string ACCESS_INSPECTION_LOG_AUTHENTICATION_TYPE_NONE = "NONE";

        /*----< AccessInspectionLogLoginType >----*/
        /// <summary>AccessInspectionLogLoginType列挙体</summary>
        /// <summary>PANEL</summary>
        public const string ACCESS_INSPECTION_LOG_LOGIN_TYPE_PANEL = "PANEL";
        /// <summary>COMMAND_CENTER</summary>
        public const string ACCESS_INSPECTION_LOG_LOGIN_TYPE_COMMAND_CENTER = "COMMAND_CENTER";
        /// <summary>PRINTABLE_DATA</summary>
        public const string ACCESS_INSPECTION_LOG_LOGIN_TYPE_PRINTABLE_DATA = "PRINTABLE_DATA";
        /// <summary>HOST_SIDE_APPLICATION</summary>
        public const string ACCESS_INSPECTION_LOG_LOGIN_TYPE_HOST_SIDE_APPLICATION = "HOST_SIDE_APPLICATION";

        /*----< AccessInspectionLogLoginResultType >----*/
        /// <summary>AccessInspectionLogLoginResultType列挙体</summary>
        /// <summary>SUCCESS</summary>
        public const string ACCESS_INSPECTION_LOG_LOGIN_RESULT_TYPE_SUCCESS = "SUCCESS";
        /// <summary>FAILURE</summary>
        public const string ACCESS_INSPECTION_LOG_LOGIN_RESULT_TYPE_FAILURE = "FAILURE";
        /// <summary>ACCESS_LOCK</summary>
        public const string ACCESS_INSPECTION_LOG_LOGIN_RESULT_TYPE_ACCESS_LOCK = "ACCESS_LOCK";

        /*----< AccessInspectionLogLogoutType >----*/
        /// <summary>AccessInspectionLogLogoutType列挙体</summary>
        /// <summary>MANUAL</summary>
        public const string ACCESS_INSPECTION_LOG_LOGOUT_TYPE_MANUAL = "MANUAL";
        /// <summary>AUTO</summary>
        public const string ACCESS_INSPECTION_LOG_LOGOUT_TYPE_AUTO = "AUTO";

        /*----< AccessInspectionLogType >----*/
        /// <summary>AccessInspectionLogType列挙体</summary>
        /// <summary>LOGIN</summary>
        public const string ACCESS_INSPECTION_LOG_TYPE_LOGIN = "LOGIN";
        /// <summary>LOGOUT</summary>
        public const string ACCESS_INSPECTION_LOG_TYPE_LOGOUT = "LOGOUT";

        /*----< SecurityCommunicationLogType >----*/
        /// <summary>SecurityCommunicationLogType列挙体</summary>
        /// <summary>IP_SEC</summary>
        public const string SECURITY_COMMUNICATION_LOG_TYPE_IP_SEC = "IP_SEC";
        /// <summary>SSL</summary>
        public const string SECURITY_COMMUNICATION_LOG_TYPE_SSL = "SSL";

        /*----< OperationInspectionLogType >----*/
        /// <summary>OperationInspectionLogType列挙体</summary>
        /// <summary>CHANGE_TONER</summary>
        public const string OPERATION_INSPECTION_LOG_TYPE_CHANGE_TONER = "CHANGE_TONER";
        /// <summary>UPDATE_FIRMWARE</summary>
        public const string OPERATION_INSPECTION_LOG_TYPE_UPDATE_FIRMWARE = "UPDATE_FIRMWARE";
        /// <summary>ACTIVATION_OPTION_KIT</summary>
        public const string OPERATION_INSPECTION_LOG_TYPE_ACTIVATION_OPTION_KIT = "ACTIVATION_OPTION_KIT";
        /// <summary>CHANGE_DEVICE_SETTING</summary>
        public const string OPERATION_INSPECTION_LOG_TYPE_CHANGE_DEVICE_SETTING = "CHANGE_DEVICE_SETTING";
        /// <summary>IMPORT_DEVICE_SETTING</summary>
        public const string OPERATION_INSPECTION_LOG_TYPE_IMPORT_DEVICE_SETTING = "IMPORT_DEVICE_SETTING";
        /// <summary>INITIALIZE_DEVICE_SETTING</summary>
        public const string OPERATION_INSPECTION_LOG_TYPE_INITIALIZE_DEVICE_SETTING = "INITIALIZE_DEVICE_SETTING";
        /// <summary>FORMAT_HDD</summary>
        public const string OPERATION_INSPECTION_LOG_TYPE_FORMAT_HDD = "FORMAT_HDD";
        /// <summary>SANITIZATION</summary>
        public const string OPERATION_INSPECTION_LOG_TYPE_SANITIZATION = "SANITIZATION";
        /// <summary>START_ACCESS_INSPECTION_LOG</summary>
        public const string OPERATION_INSPECTION_LOG_TYPE_START_ACCESS_INSPECTION_LOG = "START_ACCESS_INSPECTION_LOG";
        /// <summary>END_ACCESS_INSPECTION_LOG</summary>
        public const string OPERATION_INSPECTION_LOG_TYPE_END_ACCESS_INSPECTION_LOG = "END_ACCESS_INSPECTION_LOG";
        /// <summary>START_OPERATION_INSPECTION_LOG</summary>
        public const string OPERATION_INSPECTION_LOG_TYPE_START_OPERATION_INSPECTION_LOG = "START_OPERATION_INSPECTION_LOG";
        /// <summary>END_OPERATION_INSPECTION_LOG</summary>
        public const string OPERATION_INSPECTION_LOG_TYPE_END_OPERATION_INSPECTION_LOG = "END_OPERATION_INSPECTION_LOG";
        /// <summary>START_NETWORK_COMMUNICATION_INSPECTION_LOG</summary>
        public const string OPERATION_INSPECTION_LOG_TYPE_START_NETWORK_COMMUNICATION_INSPECTION_LOG = "START_NETWORK_COMMUNICATION_INSPECTION_LOG";
        /// <summary>END_NETWORK_COMMUNICATION_INSPECTION_LOG</summary>
        public const string OPERATION_INSPECTION_LOG_TYPE_END_NETWORK_COMMUNICATION_INSPECTION_LOG = "END_NETWORK_COMMUNICATION_INSPECTION_LOG";

        /*----< VersionInformationType >----*/
        /// <summary>VersionInformationType列挙体</summary>
        /// <summary>MAIN</summary>
        public const string VERSION_INFORMATION_TYPE_MAIN = "MAIN";
        /// <summary>ENGINE</summary>
        public const string VERSION_INFORMATION_TYPE_ENGINE = "ENGINE";
        /// <summary>PANEL</summary>
        public const string VERSION_INFORMATION_TYPE_PANEL = "PANEL";
        /// <summary>SCANNER</summary>
        public const string VERSION_INFORMATION_TYPE_SCANNER = "SCANNER";
        /// <summary>HIGH_VOLT_CPU</summary>
        public const string VERSION_INFORMATION_TYPE_HIGH_VOLT_CPU = "HIGH_VOLT_CPU";
        /// <summary>MOTOR_CPU</summary>
        public const string VERSION_INFORMATION_TYPE_MOTOR_CPU = "MOTOR_CPU";
        /// <summary>SLEEP_CPU</summary>
        public const string VERSION_INFORMATION_TYPE_SLEEP_CPU = "SLEEP_CPU";
        /// <summary>FINISHER_1000</summary>
        public const string VERSION_INFORMATION_TYPE_FINISHER_1000 = "FINISHER_1000";
        /// <summary>FINISHER_3000_MAIN</summary>
        public const string VERSION_INFORMATION_TYPE_FINISHER_3000_MAIN = "FINISHER_3000_MAIN";
        /// <summary>FINISHER_3000_INNER_TRAY</summary>
        public const string VERSION_INFORMATION_TYPE_FINISHER_3000_INNER_TRAY = "FINISHER_3000_INNER_TRAY";
        /// <summary>FINISHER_3000_BOOKLET</summary>
        public const string VERSION_INFORMATION_TYPE_FINISHER_3000_BOOKLET = "FINISHER_3000_BOOKLET";
        /// <summary>MAIL_BOX</summary>
        public const string VERSION_INFORMATION_TYPE_MAIL_BOX = "MAIL_BOX";
        /// <summary>FEEDER_500_X_2</summary>
        public const string VERSION_INFORMATION_TYPE_FEEDER_500_X_2 = "FEEDER_500_X_2";
        /// <summary>FEEDER_3000</summary>
        public const string VERSION_INFORMATION_TYPE_FEEDER_3000 = "FEEDER_3000";
        /// <summary>DOCUMENT_PROCESSOR_SIMPLE</summary>
        public const string VERSION_INFORMATION_TYPE_DOCUMENT_PROCESSOR_SIMPLE = "DOCUMENT_PROCESSOR_SIMPLE";
        /// <summary>DOCUMENT_PROCESSOR_DUPLEX</summary>
        public const string VERSION_INFORMATION_TYPE_DOCUMENT_PROCESSOR_DUPLEX = "DOCUMENT_PROCESSOR_DUPLEX";
        /// <summary>FAX_FIRMWARE_PORT_1</summary>
        public const string VERSION_INFORMATION_TYPE_FAX_FIRMWARE_PORT_1 = "FAX_FIRMWARE_PORT_1";
        /// <summary>FAX_FIRMWARE_PORT_2</summary>
        public const string VERSION_INFORMATION_TYPE_FAX_FIRMWARE_PORT_2 = "FAX_FIRMWARE_PORT_2";
        /// <summary>OPTION_LANGUAGE</summary>
        public const string VERSION_INFORMATION_TYPE_OPTION_LANGUAGE = "OPTION_LANGUAGE";
        /// <summary>DICTIONARY_DATA</summary>
        public const string VERSION_INFORMATION_TYPE_DICTIONARY_DATA = "DICTIONARY_DATA";
        /// <summary>BROWSER_DATA</summary>
        public const string VERSION_INFORMATION_TYPE_BROWSER_DATA = "BROWSER_DATA";
        /// <summary>COLOR_TABLE_1</summary>
        public const string VERSION_INFORMATION_TYPE_COLOR_TABLE_1 = "COLOR_TABLE_1";
        /// <summary>COLOR_TABLE_2</summary>
        public const string VERSION_INFORMATION_TYPE_COLOR_TABLE_2 = "COLOR_TABLE_2";
        /// <summary>ENGINE_IO</summary>
        public const string VERSION_INFORMATION_TYPE_ENGINE_IO = "ENGINE_IO";
        /// <summary>ENGINE_LSU</summary>
        public const string VERSION_INFORMATION_TYPE_ENGINE_LSU = "ENGINE_LSU";
        /// <summary>ENGINE_FUSER</summary>
        public const string VERSION_INFORMATION_TYPE_ENGINE_FUSER = "ENGINE_FUSER";
        /// <summary>BRIDGE_UNIT</summary>
        public const string VERSION_INFORMATION_TYPE_BRIDGE_UNIT = "BRIDGE_UNIT";
        /// <summary>HANGER_FINISHER</summary>
        public const string VERSION_INFORMATION_TYPE_HANGER_FINISHER = "HANGER_FINISHER";
        /// <summary>COPY_COLOR_TABLE_1</summary>
        public const string VERSION_INFORMATION_TYPE_COPY_COLOR_TABLE_1 = "COPY_COLOR_TABLE_1";
        /// <summary>COPY_COLOR_TABLE_2</summary>
        public const string VERSION_INFORMATION_TYPE_COPY_COLOR_TABLE_2 = "COPY_COLOR_TABLE_2";
        /// <summary>FEEDER_500_X_2_OUT_SIDE</summary>
        public const string VERSION_INFORMATION_TYPE_FEEDER_500_X_2_OUT_SIDE = "FEEDER_500_X_2_OUT_SIDE";
        /// <summary>FEEDER_3000_OUT_SIDE</summary>
        public const string VERSION_INFORMATION_TYPE_FEEDER_3000_OUT_SIDE = "FEEDER_3000_OUT_SIDE";
        /// <summary>FEEDER_A3_SIDE_MULTI_TRAY</summary>
        public const string VERSION_INFORMATION_TYPE_FEEDER_A3_SIDE_MULTI_TRAY = "FEEDER_A3_SIDE_MULTI_TRAY";
        /// <summary>FINISHER_4000_MAIN</summary>
        public const string VERSION_INFORMATION_TYPE_FINISHER_4000_MAIN = "FINISHER_4000_MAIN";
        /// <summary>FINISHER_4000_BOOKLET</summary>
        public const string VERSION_INFORMATION_TYPE_FINISHER_4000_BOOKLET = "FINISHER_4000_BOOKLET";
        /// <summary>FINISHER_4000_PUNCH_UNIT</summary>
        public const string VERSION_INFORMATION_TYPE_FINISHER_4000_PUNCH_UNIT = "FINISHER_4000_PUNCH_UNIT";
        /// <summary>FEEDER_A4_SIDE_DECK</summary>
        public const string VERSION_INFORMATION_TYPE_FEEDER_A4_SIDE_DECK = "FEEDER_A4_SIDE_DECK";
        /// <summary>PDF_RESOURCE</summary>
        public const string VERSION_INFORMATION_TYPE_PDF_RESOURCE = "PDF_RESOURCE";
        /// <summary>A4_OPTION_CASSETTE_2</summary>
        public const string VERSION_INFORMATION_TYPE_A4_OPTION_CASSETTE_2 = "A4_OPTION_CASSETTE_2";
        /// <summary>A4_OPTION_CASSETTE_3</summary>
        public const string VERSION_INFORMATION_TYPE_A4_OPTION_CASSETTE_3 = "A4_OPTION_CASSETTE_3";
        /// <summary>A4_OPTION_CASSETTE_4</summary>
        public const string VERSION_INFORMATION_TYPE_A4_OPTION_CASSETTE_4 = "A4_OPTION_CASSETTE_4";
        /// <summary>A4_OPTION_CASSETTE_5</summary>
        public const string VERSION_INFORMATION_TYPE_A4_OPTION_CASSETTE_5 = "A4_OPTION_CASSETTE_5";
        /// <summary>A4_OPTION_CASSETTE_6</summary>
        public const string VERSION_INFORMATION_TYPE_A4_OPTION_CASSETTE_6 = "A4_OPTION_CASSETTE_6";
        /// <summary>A4_BULK_FEEDER</summary>
        public const string VERSION_INFORMATION_TYPE_A4_BULK_FEEDER = "A4_BULK_FEEDER";
        /// <summary>VIDEO_CPU</summary>
        public const string VERSION_INFORMATION_TYPE_VIDEO_CPU = "VIDEO_CPU";
        /// <summary>MAIN_PANEL</summary>
        public const string VERSION_INFORMATION_TYPE_MAIN_PANEL = "MAIN_PANEL";
        /// <summary>OCR_DICTIONARY_DATA</summary>
        public const string VERSION_INFORMATION_TYPE_OCR_DICTIONARY_DATA = "OCR_DICTIONARY_DATA";

        /*----< OptionKitType >----*/
        /// <summary>OptionKitType列挙体</summary>
        /// <summary>SECURITY_KIT</summary>
        public const string OPTION_KIT_TYPE_SECURITY_KIT = "SECURITY_KIT";
        /// <summary>DOCUMENT_GUARD_KIT</summary>
        public const string OPTION_KIT_TYPE_DOCUMENT_GUARD_KIT = "DOCUMENT_GUARD_KIT";
        /// <summary>IFAX_KIT</summary>
        public const string OPTION_KIT_TYPE_IFAX_KIT = "IFAX_KIT";
        /// <summary>IC_CARD_AUTHENTICATION_KIT</summary>
        public const string OPTION_KIT_TYPE_IC_CARD_AUTHENTICATION_KIT = "IC_CARD_AUTHENTICATION_KIT";
        /// <summary>THINPRINT_KIT</summary>
        public const string OPTION_KIT_TYPE_THINPRINT_KIT = "THINPRINT_KIT";
        /// <summary>PRINTER_EMULATION_KIT</summary>
        public const string OPTION_KIT_TYPE_PRINTER_EMULATION_KIT = "PRINTER_EMULATION_KIT";
        /// <summary>SECURITY_KIT_F</summary>
        public const string OPTION_KIT_TYPE_SECURITY_KIT_F = "SECURITY_KIT_F";
        /// <summary>SEARCHABLE_PDF_KIT</summary>
        public const string OPTION_KIT_TYPE_SEARCHABLE_PDF_KIT = "SEARCHABLE_PDF_KIT";

        /*----< TonerType >----*/
        /// <summary>TonerType列挙体</summary>
        /// <summary>TONER_CONTAINER_CYAN</summary>
        public const string TONER_TYPE_TONER_CONTAINER_CYAN = "TONER_CONTAINER_CYAN";
        /// <summary>TONER_CONTAINER_MAGENTA</summary>
        public const string TONER_TYPE_TONER_CONTAINER_MAGENTA = "TONER_CONTAINER_MAGENTA";
        /// <summary>TONER_CONTAINER_YELLOW</summary>
        public const string TONER_TYPE_TONER_CONTAINER_YELLOW = "TONER_CONTAINER_YELLOW";
        /// <summary>TONER_CONTAINER_BLACK</summary>
        public const string TONER_TYPE_TONER_CONTAINER_BLACK = "TONER_CONTAINER_BLACK";

        /*----< SendingModeType >----*/
        /// <summary>SendingModeType列挙体</summary>
        /// <summary>IFAX</summary>
        public const string SENDING_MODE_TYPE_IFAX = "IFAX";
        /// <summary>DIRECT_SMTP</summary>
        public const string SENDING_MODE_TYPE_DIRECT_SMTP = "DIRECT_SMTP";
    }
}
