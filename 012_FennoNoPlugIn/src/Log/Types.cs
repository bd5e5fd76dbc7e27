namespace Log;

/// <summary>
/// Log subsystem identifiers for filtering and routing log messages
/// </summary>
/// <remarks>Used to categorize log output by functional area of the application</remarks>
public enum ELogSubsystem
{
    /// <summary>
    /// Auto-detect subsystem from calling context
    /// </summary>
    SUBSYSTEM_AUTO = 0,

    /// <summary>
    /// General application logging
    /// </summary>
    SUBSYSTEM_GENERAL = 0,

    /// <summary>
    /// Network monitoring operations
    /// </summary>
    SUBSYSTEM_NETWORK_MONITOR = 1,

    /// <summary>
    /// Job scheduler operations
    /// </summary>
    SUBSYSTEM_SCHEDULER = 3,

    /// <summary>
    /// LPR server operations
    /// </summary>
    SUBSYSTEM_LPR_SERVER = 4,

    /// <summary>
    /// Printer activation operations
    /// </summary>
    SUBSYSTEM_PRINTER_ACTIVATOR = 6,

    /// <summary>
    /// Terminal monitoring operations
    /// </summary>
    SUBSYSTEM_TERMINAL_MONITOR = 7,

    /// <summary>
    /// Terminal operations
    /// </summary>
    SUBSYSTEM_TERMINAL = 8,

    /// <summary>
    /// User session operations
    /// </summary>
    SUBSYSTEM_USER_SESSION = 9,

    /// <summary>
    /// User session monitoring operations
    /// </summary>
    SUBSYSTEM_USER_SESSION_MONITOR = 10,

    /// <summary>
    /// Job processing operations
    /// </summary>
    SUBSYSTEM_JOB_PROCESSOR = 11,

    /// <summary>
    /// Printer NSP checker operations
    /// </summary>
    SUBSYSTEM_PRINTER_NSP_CHECKER = 12,

    /// <summary>
    /// Printer status checker operations
    /// </summary>
    SUBSYSTEM_PRINTER_STATUS_CHECKER = 13,

    /// <summary>
    /// SMTP server operations
    /// </summary>
    SUBSYSTEM_SMTP_SERVER = 14,

    /// <summary>
    /// Preview generator operations
    /// </summary>
    SUBSYSTEM_PREVIEW_GENERATOR = 15,

    /// <summary>
    /// Service module operations
    /// </summary>
    SUBSYSTEM_SVC_MODULE = 16,

    /// <summary>
    /// Command line interface operations
    /// </summary>
    SUBSYSTEM_CLI = 17,

    /// <summary>
    /// Web service operations
    /// </summary>
    SUBSYSTEM_WEB_SERVICE = 18,

    /// <summary>
    /// FMAS operations
    /// </summary>
    SUBSYSTEM_FMAS = 20,

    /// <summary>
    /// Web user interface operations
    /// </summary>
    SUBSYSTEM_WEBUI = 21,

    /// <summary>
    /// Cluster operations
    /// </summary>
    SUBSYSTEM_CLUSTER = 22,

    /// <summary>
    /// LPM operations
    /// </summary>
    SUBSYSTEM_LPM = 23,

    /// <summary>
    /// OCR watchdog operations
    /// </summary>
    SUBSYSTEM_OCR_WATCHDOG = 24,

    /// <summary>
    /// Plugin operations
    /// </summary>
    SUBSYSTEM_PLUGIN = 25,

    /// <summary>
    /// Data replicator operations
    /// </summary>
    SUBSYSTEM_REPLICATOR = 26,

    /// <summary>
    /// Scan receiver operations
    /// </summary>
    SUBSYSTEM_SCAN_RECEIVER = 27,

    /// <summary>
    /// Print Management server operations
    /// </summary>
    SUBSYSTEM_PM_SERVER = 28,

    /// <summary>
    /// Remote printer setup operations
    /// </summary>
    SUBSYSTEM_REMOTE_PRINTER_SETUP = 29
}

/// <summary>
/// Log record severity types for log message classification
/// </summary>
/// <remarks>Controls log message filtering, formatting, and output destination</remarks>
public enum ELogRecordType
{
    /// <summary>
    /// Informational message
    /// </summary>
    TYPE_INFO = 0,

    /// <summary>
    /// Warning message
    /// </summary>
    TYPE_WARNING = 1,

    /// <summary>
    /// Error message
    /// </summary>
    TYPE_ERROR = 2,

    /// <summary>
    /// Notice message
    /// </summary>
    TYPE_NOTICE = 3,

    /// <summary>
    /// Debug message
    /// </summary>
    TYPE_DEBUG = 4,

    // Names the plug-ins' PluginAPI and services use for the same levels
    Info = TYPE_INFO, Warning = TYPE_WARNING, Error = TYPE_ERROR, Notice = TYPE_NOTICE, Debug = TYPE_DEBUG,
    Trace = TYPE_DEBUG, Message = TYPE_INFO
}

/// <summary>
/// Data type identifiers for log entry content classification
/// </summary>
/// <remarks>Used to interpret raw data attachments in log entries</remarks>
public enum EDataType
{
    /// <summary>
    /// No data type specified
    /// </summary>
    DATATYPE_NONE = 0,

    /// <summary>
    /// Plain text data
    /// </summary>
    DATATYPE_TEXT = 1,

    /// <summary>
    /// URL collection data
    /// </summary>
    DATATYPE_URLS = 2,

    /// <summary>
    /// JSON formatted data
    /// </summary>
    DATATYPE_JSON = 3
}
