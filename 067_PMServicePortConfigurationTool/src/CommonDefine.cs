/*
 * Shared constants: the service names and timeout, the integer result codes the tool returns, the
 * command-line switch names, and the text markers PortController uses to find port values in the
 * configuration file.
 */
namespace PMServicePortConfigurationTool
{
    class CommonDefine
    {
        public static string SERVICE_NAME = "JALROVIK Net Manager Server";
        public static string SERVICE_NAME_OEM = "Net Manager Server";
        /// <summary>
        /// Stored as a double in milliseconds, so 60000 is one minute.
        /// </summary>
        public static double TIMEOUT = 60000; // milliseconds
        /// <summary>
        /// SUCCESS is 1 and every failure code is negative, so a caller can tell the outcome from
        /// the sign of the exit code.
        /// </summary>
        public static int SUCCESS = 1;
        public static int ERROR = -1;
        public static int PARAMETER_ERROR = -2;
        public static int CERTIFICATE_NOT_EXISTED = -3;
        public static int CONFIG_NOT_EXISTED = -4;
        public static int FAILED_STOP_PMSERVICE = -5;
        public static int FAILED_START_PMSERVICE = -6;
        /// <summary>
        /// PortController also joins this -8 with a port ID into a longer number for its messages,
        /// e.g. ID 2 gives -82.
        /// </summary>
        public static int FAILED_BIND_PORT = -8;
        public static int READ_ONLY_ERROR = -9;
        public static int FAILED_TO_CHANGE_VALUE = -10;
        public static int FAILED_TO_INSTALL_PFX = -11;
        public static string PARAMETER_CERTIFICATE = "-certificate";
        public static string PARAMETER_CONFIGURATION = "-configuration";
        public static string PARAMETER_PORT = "-port";
        public static string PARAMETER_LOG = "-log";
        public static string PARAMETER_START = "-start";
        public static string PARAMETER_STOP = "-stop";
        public static string PARAMETER_SETTING_FILE = "-settingfile";
        public static string PARAMETER_VALUE = "-value";
        public static string PARAMETER_PFX_PATH = "-pfx";
        public static string PARAMETER_PFX_PASSWORD = "-pfxpassword";
        public static string PARAMETER_FIREWALL_EXCEPTION = "-exception";
        public static string START_APP_SETTINGS = "<appSettings>";
        public static string END_APP_SETTINGS = "</appSettings>";
        /// <summary>
        /// A port value is read from the text between this marker and the next slash on the same
        /// line.
        /// </summary>
        public static string LOCAL_HOST_STRING = "localhost:";
        public static string START_CLIENT_SERVICE_MODEL = "<client>";
        public static string END_CLIENT_SERVICE_MODEL = "</client>";
        /// <summary>
        /// Matched by a plain substring test, so the spacing in the file must be exactly as written
        /// here.
        /// </summary>
        public static string START_END_POINT = "<endpoint name=";
    }
}
