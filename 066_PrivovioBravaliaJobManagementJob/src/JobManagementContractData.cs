/*
 * Declares the string vocabularies of the job management contract as compile-time constants, each
 * value spelled exactly like its member name. JobManagementConst gathers every value in one flat
 * class with the vocabulary name as a prefix, and each static class further down repeats one
 * vocabulary under short names, so JobManagementConst.JOB_KIND_TYPE_FAX and JOB_KIND_TYPE.FAX both
 * give "FAX". Nothing links the two copies, so a value added or renamed in one place has to be
 * written the same way in the other. Because every member is const, C# copies its text into each
 * assembly that reads it at build time, so changing a value means rebuilding those readers too.
 */
namespace Privovio.Bravalia.JobManagement.JobManagementContract
{
    /// <summary>
    /// The prefix before each name is the only thing that tells vocabularies apart, since several
    /// share the same text; "FTP", "SMB" and "UNKNOWN" are both job kinds and address kinds.
    /// </summary>
    public class JobManagementConst
    {
        
        /// <summary>
        /// These nine result codes, up to DEEP_SLEEP_NOW_ERROR, match the RESULT_CODE_TYPE class
        /// member for member.
        /// </summary>
        public const string RESULT_CODE_TYPE_SUCCESS = "SUCCESS";
        
        public const string RESULT_CODE_TYPE_INTERNAL_ERROR = "INTERNAL_ERROR";
        
        public const string RESULT_CODE_TYPE_INVALID_VALUE_ERROR = "INVALID_VALUE_ERROR";
        
        /// <summary>
        /// PREPARING_NOW, ALL_GET_COMPLETE and SUCCESS are the three result codes without an _ERROR
        /// suffix, so a test for that suffix puts them on the same side.
        /// </summary>
        public const string RESULT_CODE_TYPE_PREPARING_NOW = "PREPARING_NOW";
        
        public const string RESULT_CODE_TYPE_ALL_GET_COMPLETE = "ALL_GET_COMPLETE";
        
        public const string RESULT_CODE_TYPE_NOT_EXIST_ERROR = "NOT_EXIST_ERROR";
        
        public const string RESULT_CODE_TYPE_NOT_ACCEPTED_ERROR = "NOT_ACCEPTED_ERROR";
        
        public const string RESULT_CODE_TYPE_NOT_SUPPORTED_ERROR = "NOT_SUPPORTED_ERROR";
        
        public const string RESULT_CODE_TYPE_DEEP_SLEEP_NOW_ERROR = "DEEP_SLEEP_NOW_ERROR";
        
        /// <summary>
        /// Six status values; JOB_CONDITION_TYPE below holds the same six strings plus STARTED and
        /// COMPLETED, so every status string is also a condition string but not the reverse.
        /// </summary>
        public const string JOB_STATUS_TYPE_PROCESSING = "PROCESSING";
        
        public const string JOB_STATUS_TYPE_RUNNING = "RUNNING";
        
        public const string JOB_STATUS_TYPE_CANCELING = "CANCELING";
        
        public const string JOB_STATUS_TYPE_WAITING = "WAITING";
        
        public const string JOB_STATUS_TYPE_SUSPENDING = "SUSPENDING";
        
        public const string JOB_STATUS_TYPE_INTERRUPTED = "INTERRUPTED";
        
        /// <summary>
        /// Seventeen job kinds run from COPY to DIRECT_SMTP; IFAX and DIRECT_SMTP reappear with the
        /// same text as sending modes.
        /// </summary>
        public const string JOB_KIND_TYPE_COPY = "COPY";
        
        public const string JOB_KIND_TYPE_SCAN = "SCAN";
        
        public const string JOB_KIND_TYPE_PRINTER = "PRINTER";
        
        public const string JOB_KIND_TYPE_FAX = "FAX";
        
        public const string JOB_KIND_TYPE_IFAX = "IFAX";
        
        public const string JOB_KIND_TYPE_BOX = "BOX";
        
        public const string JOB_KIND_TYPE_EMAIL = "EMAIL";
        
        public const string JOB_KIND_TYPE_REPORT = "REPORT";
        
        public const string JOB_KIND_TYPE_EXTRA_MEDIA = "EXTRA_MEDIA";
        
        public const string JOB_KIND_TYPE_FTP = "FTP";
        
        public const string JOB_KIND_TYPE_SMB = "SMB";
        
        public const string JOB_KIND_TYPE_APPLICATION = "APPLICATION";
        
        public const string JOB_KIND_TYPE_MULTI = "MULTI";
        
        public const string JOB_KIND_TYPE_JOIN_BOX_DOCUMENTS = "JOIN_BOX_DOCUMENTS";
        
        public const string JOB_KIND_TYPE_COPY_BOX_DOCUMENTS = "COPY_BOX_DOCUMENTS";
        
        /// <summary>
        /// Order carries no meaning for string constants, unlike enum members, so a new kind can be
        /// placed anywhere without changing any other value.
        /// </summary>
        public const string JOB_KIND_TYPE_UNKNOWN = "UNKNOWN";
        
        public const string JOB_KIND_TYPE_DIRECT_SMTP = "DIRECT_SMTP";
        
        /// <summary>
        /// Nine colour modes; each AUTO_ and MIXED value is a string of its own, so an exact
        /// comparison with GRAYSCALE does not match AUTO_COLOR_GRAYSCALE.
        /// </summary>
        public const string COLOR_MODE_TYPE_BLACK_AND_WHITE = "BLACK_AND_WHITE";
        
        public const string COLOR_MODE_TYPE_GRAYSCALE = "GRAYSCALE";
        
        public const string COLOR_MODE_TYPE_FULL_COLOR = "FULL_COLOR";
        
        public const string COLOR_MODE_TYPE_ONE_WAY_COLOR = "ONE_WAY_COLOR";
        
        public const string COLOR_MODE_TYPE_TWO_WAY_COLOR = "TWO_WAY_COLOR";
        
        public const string COLOR_MODE_TYPE_AUTO_COLOR = "AUTO_COLOR";
        
        public const string COLOR_MODE_TYPE_AUTO_COLOR_GRAYSCALE = "AUTO_COLOR_GRAYSCALE";
        
        public const string COLOR_MODE_TYPE_AUTO_COLOR_BLACK_AND_WHITE = "AUTO_COLOR_BLACK_AND_WHITE";
        
        public const string COLOR_MODE_TYPE_MIXED = "MIXED";
        
        /// <summary>
        /// Seven address kinds, from EMAIL_ADDRESS to UNKNOWN, copied in ADDRESS_KIND_TYPE.
        /// </summary>
        public const string ADDRESS_KIND_TYPE_EMAIL_ADDRESS = "EMAIL_ADDRESS";
        
        public const string ADDRESS_KIND_TYPE_FTP = "FTP";
        
        public const string ADDRESS_KIND_TYPE_SMB = "SMB";
        
        public const string ADDRESS_KIND_TYPE_HOST_NAME = "HOST_NAME";
        
        public const string ADDRESS_KIND_TYPE_FAX_NUMBER = "FAX_NUMBER";
        
        public const string ADDRESS_KIND_TYPE_IFAX_ADDRESS = "IFAX_ADDRESS";
        
        /// <summary>
        /// Same text as JOB_KIND_TYPE_UNKNOWN; given only the string, the two cannot be told apart.
        /// </summary>
        public const string ADDRESS_KIND_TYPE_UNKNOWN = "UNKNOWN";
        
        /// <summary>
        /// Eleven box kinds, every one ending in _BOX, so no box kind equals any job kind or
        /// address kind.
        /// </summary>
        public const string BOX_KIND_TYPE_USER_BOX = "USER_BOX";
        
        public const string BOX_KIND_TYPE_FAX_BOX = "FAX_BOX";
        
        public const string BOX_KIND_TYPE_FAX_POLLING_BOX = "FAX_POLLING_BOX";
        
        public const string BOX_KIND_TYPE_JOB_RETENTION_BOX = "JOB_RETENTION_BOX";
        
        public const string BOX_KIND_TYPE_USB_BOX = "USB_BOX";
        
        public const string BOX_KIND_TYPE_RE_COPY_BOX = "RE_COPY_BOX";
        
        public const string BOX_KIND_TYPE_OVERLAY_BOX = "OVERLAY_BOX";
        
        public const string BOX_KIND_TYPE_FAX_RX_BOX = "FAX_RX_BOX";
        
        public const string BOX_KIND_TYPE_FAX_RESERVATION_BOX = "FAX_RESERVATION_BOX";
        
        public const string BOX_KIND_TYPE_COPY_MEMORY_BOX = "COPY_MEMORY_BOX";
        
        public const string BOX_KIND_TYPE_CF_BACKUP_BOX = "CF_BACKUP_BOX";
        
        /// <summary>
        /// Two reservation types, matched by the RESERVATION_TYPE class.
        /// </summary>
        public const string RESERVATION_TYPE_FAX_SEND = "FAX_SEND";
        
        public const string RESERVATION_TYPE_FAX_POLLING_RX = "FAX_POLLING_RX";
        
        /// <summary>
        /// Three priority values; they are plain strings, so comparing them does not rank NORMAL
        /// below HIGH.
        /// </summary>
        public const string JOB_PRIORITY_TYPE_NORMAL = "NORMAL";
        
        public const string JOB_PRIORITY_TYPE_HIGH = "HIGH";
        
        public const string JOB_PRIORITY_TYPE_INTERRUPTION = "INTERRUPTION";
        
        public const string FAX_MODE_TYPE_FULL = "FULL";
        
        public const string FAX_MODE_TYPE_SIMPLE = "SIMPLE";
        
        /// <summary>
        /// Six resolutions; the figures exist only inside the text, so code that needs them as
        /// numbers has to parse them out, as "300" and "300" from RESOLUTION_300X300.
        /// </summary>
        public const string SCAN_RESOLUTION_TYPE_RESOLUTION_200X100 = "RESOLUTION_200X100";
        
        public const string SCAN_RESOLUTION_TYPE_RESOLUTION_200X200 = "RESOLUTION_200X200";
        
        public const string SCAN_RESOLUTION_TYPE_RESOLUTION_200X400 = "RESOLUTION_200X400";
        
        public const string SCAN_RESOLUTION_TYPE_RESOLUTION_300X300 = "RESOLUTION_300X300";
        
        public const string SCAN_RESOLUTION_TYPE_RESOLUTION_400X400 = "RESOLUTION_400X400";
        
        public const string SCAN_RESOLUTION_TYPE_RESOLUTION_600X600 = "RESOLUTION_600X600";
        
        /// <summary>
        /// Four image formats, copied in IFAX_IMAGE_FILE_FORMAT_TYPE.
        /// </summary>
        public const string IFAX_IMAGE_FILE_FORMAT_TYPE_MH = "MH";
        
        public const string IFAX_IMAGE_FILE_FORMAT_TYPE_MR = "MR";
        
        public const string IFAX_IMAGE_FILE_FORMAT_TYPE_MMR = "MMR";
        
        public const string IFAX_IMAGE_FILE_FORMAT_TYPE_JBIG = "JBIG";
        
        /// <summary>
        /// Four honorific values that differ only in their last digit, 1 to 4.
        /// </summary>
        public const string HONORIFIC_TYPE_HONORIFIC_1 = "HONORIFIC_1";
        
        public const string HONORIFIC_TYPE_HONORIFIC_2 = "HONORIFIC_2";
        
        public const string HONORIFIC_TYPE_HONORIFIC_3 = "HONORIFIC_3";
        
        public const string HONORIFIC_TYPE_HONORIFIC_4 = "HONORIFIC_4";
        
        /// <summary>
        /// Seven sending sizes: three single sizes and four OR values, each a separate string
        /// rather than flags that can be combined.
        /// </summary>
        public const string SENDING_SIZE_TYPE_A4_LETTER = "A4_LETTER";
        
        public const string SENDING_SIZE_TYPE_B4 = "B4";
        
        public const string SENDING_SIZE_TYPE_A3_LEDGER = "A3_LEDGER";
        
        /// <summary>
        /// An exact comparison with B4 matches neither this value nor B4_OR_A3_LEDGER; each
        /// combination has to be checked by its full text.
        /// </summary>
        public const string SENDING_SIZE_TYPE_A4_LETTER_OR_B4 = "A4_LETTER_OR_B4";
        
        public const string SENDING_SIZE_TYPE_A4_LETTER_OR_A3_LEDGER = "A4_LETTER_OR_A3_LEDGER";
        
        public const string SENDING_SIZE_TYPE_A4_LETTER_OR_B4_OR_A3_LEDGER = "A4_LETTER_OR_B4_OR_A3_LEDGER";
        
        public const string SENDING_SIZE_TYPE_B4_OR_A3_LEDGER = "B4_OR_A3_LEDGER";
        
        /// <summary>
        /// The switch setting is a pair of strings rather than a bool, so any text other than these
        /// two is neither on nor off.
        /// </summary>
        public const string ON_OFF_TYPE_OFF = "OFF";
        
        public const string ON_OFF_TYPE_ON = "ON";
        
        /// <summary>
        /// Three detail values, copied in JOB_STATUS_DETAIL_TYPE.
        /// </summary>
        public const string JOB_STATUS_DETAIL_TYPE_NONE = "NONE";
        
        public const string JOB_STATUS_DETAIL_TYPE_SKIPPED = "SKIPPED";
        
        public const string JOB_STATUS_DETAIL_TYPE_IMMEDIATE_TX_WAIT = "IMMEDIATE_TX_WAIT";
        
        /// <summary>
        /// Three job categories, PRINT, SEND and STORE.
        /// </summary>
        public const string JOB_CATEGORY_TYPE_PRINT = "PRINT";
        
        public const string JOB_CATEGORY_TYPE_SEND = "SEND";
        
        public const string JOB_CATEGORY_TYPE_STORE = "STORE";
        
        /// <summary>
        /// "COMPLETE" is also the text of SCAN_STATUS_TYPE_COMPLETE, so only the vocabulary tells
        /// the two apart.
        /// </summary>
        public const string CREATE_IMAGE_STATUS_TYPE_CREATING_NOW = "CREATING_NOW";
        
        public const string CREATE_IMAGE_STATUS_TYPE_COMPLETE = "COMPLETE";
        
        public const string SCAN_STATUS_TYPE_SCANNING = "SCANNING";
        
        public const string SCAN_STATUS_TYPE_COMPLETE = "COMPLETE";
        
        /// <summary>
        /// Six job results, from OK to WAITING_FOR_REPORT, copied in JOB_RESULT_TYPE.
        /// </summary>
        public const string JOB_RESULT_TYPE_OK = "OK";
        
        public const string JOB_RESULT_TYPE_CANCEL = "CANCEL";
        
        public const string JOB_RESULT_TYPE_BUSY = "BUSY";
        
        public const string JOB_RESULT_TYPE_LOST = "LOST";
        
        public const string JOB_RESULT_TYPE_NG = "NG";
        
        public const string JOB_RESULT_TYPE_WAITING_FOR_REPORT = "WAITING_FOR_REPORT";
        
        /// <summary>
        /// Eight condition values: the six status strings plus STARTED and COMPLETED.
        /// </summary>
        public const string JOB_CONDITION_TYPE_STARTED = "STARTED";
        
        public const string JOB_CONDITION_TYPE_PROCESSING = "PROCESSING";
        
        public const string JOB_CONDITION_TYPE_RUNNING = "RUNNING";
        
        public const string JOB_CONDITION_TYPE_CANCELING = "CANCELING";
        
        public const string JOB_CONDITION_TYPE_WAITING = "WAITING";
        
        public const string JOB_CONDITION_TYPE_SUSPENDING = "SUSPENDING";
        
        public const string JOB_CONDITION_TYPE_INTERRUPTED = "INTERRUPTED";
        
        public const string JOB_CONDITION_TYPE_COMPLETED = "COMPLETED";
        
        /// <summary>
        /// Both sending modes have the same text as the job kinds IFAX and DIRECT_SMTP.
        /// </summary>
        public const string SENDING_MODE_TYPE_IFAX = "IFAX";
        
        public const string SENDING_MODE_TYPE_DIRECT_SMTP = "DIRECT_SMTP";
    }
    
    /// <summary>
    /// Grouped copy of the RESULT_CODE_TYPE_ constants above; being static, the class cannot be
    /// instantiated and holds nothing but these values.
    /// </summary>
    public static class RESULT_CODE_TYPE
    {
        
        public const string SUCCESS = "SUCCESS";
        
        public const string INTERNAL_ERROR = "INTERNAL_ERROR";
        
        public const string INVALID_VALUE_ERROR = "INVALID_VALUE_ERROR";
        
        public const string PREPARING_NOW = "PREPARING_NOW";
        
        public const string ALL_GET_COMPLETE = "ALL_GET_COMPLETE";
        
        public const string NOT_EXIST_ERROR = "NOT_EXIST_ERROR";
        
        public const string NOT_ACCEPTED_ERROR = "NOT_ACCEPTED_ERROR";
        
        public const string NOT_SUPPORTED_ERROR = "NOT_SUPPORTED_ERROR";
        
        public const string DEEP_SLEEP_NOW_ERROR = "DEEP_SLEEP_NOW_ERROR";
    }
    
    /// <summary>
    /// Same six strings as the JOB_STATUS_TYPE_ constants; a change here must be repeated there.
    /// </summary>
    public static class JOB_STATUS_TYPE
    {
        
        public const string PROCESSING = "PROCESSING";
        
        public const string RUNNING = "RUNNING";
        
        public const string CANCELING = "CANCELING";
        
        public const string WAITING = "WAITING";
        
        public const string SUSPENDING = "SUSPENDING";
        
        public const string INTERRUPTED = "INTERRUPTED";
    }
    
    /// <summary>
    /// Seventeen members, matching the JOB_KIND_TYPE_ constants one for one.
    /// </summary>
    public static class JOB_KIND_TYPE
    {
        
        public const string COPY = "COPY";
        
        public const string SCAN = "SCAN";
        
        public const string PRINTER = "PRINTER";
        
        public const string FAX = "FAX";
        
        public const string IFAX = "IFAX";
        
        public const string BOX = "BOX";
        
        public const string EMAIL = "EMAIL";
        
        public const string REPORT = "REPORT";
        
        public const string EXTRA_MEDIA = "EXTRA_MEDIA";
        
        /// <summary>
        /// FTP and SMB here have the same text as ADDRESS_KIND_TYPE.FTP and ADDRESS_KIND_TYPE.SMB.
        /// </summary>
        public const string FTP = "FTP";
        
        public const string SMB = "SMB";
        
        public const string APPLICATION = "APPLICATION";
        
        public const string MULTI = "MULTI";
        
        public const string JOIN_BOX_DOCUMENTS = "JOIN_BOX_DOCUMENTS";
        
        public const string COPY_BOX_DOCUMENTS = "COPY_BOX_DOCUMENTS";
        
        /// <summary>
        /// Same text as ADDRESS_KIND_TYPE.UNKNOWN.
        /// </summary>
        public const string UNKNOWN = "UNKNOWN";
        
        public const string DIRECT_SMTP = "DIRECT_SMTP";
    }
    
    /// <summary>
    /// Nine colour modes, matching the COLOR_MODE_TYPE_ constants.
    /// </summary>
    public static class COLOR_MODE_TYPE
    {
        
        public const string BLACK_AND_WHITE = "BLACK_AND_WHITE";
        
        public const string GRAYSCALE = "GRAYSCALE";
        
        public const string FULL_COLOR = "FULL_COLOR";
        
        public const string ONE_WAY_COLOR = "ONE_WAY_COLOR";
        
        public const string TWO_WAY_COLOR = "TWO_WAY_COLOR";
        
        public const string AUTO_COLOR = "AUTO_COLOR";
        
        public const string AUTO_COLOR_GRAYSCALE = "AUTO_COLOR_GRAYSCALE";
        
        public const string AUTO_COLOR_BLACK_AND_WHITE = "AUTO_COLOR_BLACK_AND_WHITE";
        
        public const string MIXED = "MIXED";
    }
    
    /// <summary>
    /// Seven address kinds, matching the ADDRESS_KIND_TYPE_ constants.
    /// </summary>
    public static class ADDRESS_KIND_TYPE
    {
        
        public const string EMAIL_ADDRESS = "EMAIL_ADDRESS";
        
        public const string FTP = "FTP";
        
        public const string SMB = "SMB";
        
        public const string HOST_NAME = "HOST_NAME";
        
        public const string FAX_NUMBER = "FAX_NUMBER";
        
        public const string IFAX_ADDRESS = "IFAX_ADDRESS";
        
        public const string UNKNOWN = "UNKNOWN";
    }
    
    /// <summary>
    /// Eleven box kinds, matching the BOX_KIND_TYPE_ constants.
    /// </summary>
    public static class BOX_KIND_TYPE
    {
        
        public const string USER_BOX = "USER_BOX";
        
        public const string FAX_BOX = "FAX_BOX";
        
        public const string FAX_POLLING_BOX = "FAX_POLLING_BOX";
        
        public const string JOB_RETENTION_BOX = "JOB_RETENTION_BOX";
        
        public const string USB_BOX = "USB_BOX";
        
        public const string RE_COPY_BOX = "RE_COPY_BOX";
        
        public const string OVERLAY_BOX = "OVERLAY_BOX";
        
        public const string FAX_RX_BOX = "FAX_RX_BOX";
        
        public const string FAX_RESERVATION_BOX = "FAX_RESERVATION_BOX";
        
        public const string COPY_MEMORY_BOX = "COPY_MEMORY_BOX";
        
        public const string CF_BACKUP_BOX = "CF_BACKUP_BOX";
    }
    
    /// <summary>
    /// Three priorities, matching the JOB_PRIORITY_TYPE_ constants.
    /// </summary>
    public static class JOB_PRIORITY_TYPE
    {
        
        public const string NORMAL = "NORMAL";
        
        public const string HIGH = "HIGH";
        
        public const string INTERRUPTION = "INTERRUPTION";
    }
    
    /// <summary>
    /// Two fax modes, matching FAX_MODE_TYPE_FULL and FAX_MODE_TYPE_SIMPLE.
    /// </summary>
    public static class FAX_MODE_TYPE
    {
        
        public const string FULL = "FULL";
        
        public const string SIMPLE = "SIMPLE";
    }
    
    /// <summary>
    /// Six resolutions, matching the SCAN_RESOLUTION_TYPE_ constants.
    /// </summary>
    public static class SCAN_RESOLUTION_TYPE
    {
        
        public const string RESOLUTION_200X100 = "RESOLUTION_200X100";
        
        public const string RESOLUTION_200X200 = "RESOLUTION_200X200";
        
        public const string RESOLUTION_200X400 = "RESOLUTION_200X400";
        
        public const string RESOLUTION_300X300 = "RESOLUTION_300X300";
        
        public const string RESOLUTION_400X400 = "RESOLUTION_400X400";
        
        public const string RESOLUTION_600X600 = "RESOLUTION_600X600";
    }
    
    /// <summary>
    /// Four image formats, matching the IFAX_IMAGE_FILE_FORMAT_TYPE_ constants.
    /// </summary>
    public static class IFAX_IMAGE_FILE_FORMAT_TYPE
    {
        
        public const string MH = "MH";
        
        public const string MR = "MR";
        
        public const string MMR = "MMR";
        
        public const string JBIG = "JBIG";
    }

    /// <summary>
    /// Four honorifics, matching the HONORIFIC_TYPE_ constants.
    /// </summary>
    public static class HONORIFIC_TYPE
    {
        
        public const string HONORIFIC_1 = "HONORIFIC_1";
        
        public const string HONORIFIC_2 = "HONORIFIC_2";
        
        public const string HONORIFIC_3 = "HONORIFIC_3";
        
        public const string HONORIFIC_4 = "HONORIFIC_4";
    }
    
    /// <summary>
    /// Seven sending sizes, matching the SENDING_SIZE_TYPE_ constants.
    /// </summary>
    public static class SENDING_SIZE_TYPE
    {
        
        public const string A4_LETTER = "A4_LETTER";
        
        public const string B4 = "B4";
        
        public const string A3_LEDGER = "A3_LEDGER";
        
        public const string A4_LETTER_OR_B4 = "A4_LETTER_OR_B4";
        
        public const string A4_LETTER_OR_A3_LEDGER = "A4_LETTER_OR_A3_LEDGER";
        
        public const string A4_LETTER_OR_B4_OR_A3_LEDGER = "A4_LETTER_OR_B4_OR_A3_LEDGER";
        
        public const string B4_OR_A3_LEDGER = "B4_OR_A3_LEDGER";
    }
    
    /// <summary>
    /// The two switch values, matching ON_OFF_TYPE_OFF and ON_OFF_TYPE_ON.
    /// </summary>
    public static class ON_OFF_TYPE
    {
        
        public const string OFF = "OFF";
        
        public const string ON = "ON";
    }
    
    /// <summary>
    /// Three detail values, matching the JOB_STATUS_DETAIL_TYPE_ constants.
    /// </summary>
    public static class JOB_STATUS_DETAIL_TYPE
    {
        
        public const string NONE = "NONE";
        
        public const string SKIPPED = "SKIPPED";
        
        public const string IMMEDIATE_TX_WAIT = "IMMEDIATE_TX_WAIT";
    }
  
    /// <summary>
    /// Three categories, matching the JOB_CATEGORY_TYPE_ constants.
    /// </summary>
    public static class JOB_CATEGORY_TYPE
    {
        
        public const string PRINT = "PRINT";
        
        public const string SEND = "SEND";
        
        public const string STORE = "STORE";
    }
    
    /// <summary>
    /// Two image states; COMPLETE has the same text as SCAN_STATUS_TYPE.COMPLETE.
    /// </summary>
    public static class CREATE_IMAGE_STATUS_TYPE
    {
        
        public const string CREATING_NOW = "CREATING_NOW";
        
        public const string COMPLETE = "COMPLETE";
    }
    
    /// <summary>
    /// Two scan states, matching the SCAN_STATUS_TYPE_ constants.
    /// </summary>
    public static class SCAN_STATUS_TYPE
    {
        
        public const string SCANNING = "SCANNING";
        
        public const string COMPLETE = "COMPLETE";
    }
    
    /// <summary>
    /// Six results, matching the JOB_RESULT_TYPE_ constants.
    /// </summary>
    public static class JOB_RESULT_TYPE
    {
        
        public const string OK = "OK";
        
        public const string CANCEL = "CANCEL";
        
        public const string BUSY = "BUSY";
        
        public const string LOST = "LOST";
        
        public const string NG = "NG";
        
        public const string WAITING_FOR_REPORT = "WAITING_FOR_REPORT";
    }

    /// <summary>
    /// Eight conditions; six of them have the same text as the JOB_STATUS_TYPE members.
    /// </summary>
    public static class JOB_CONDITION_TYPE
    {
        
        /// <summary>
        /// STARTED appears only among conditions, not among status values.
        /// </summary>
        public const string STARTED = "STARTED";
        
        public const string PROCESSING = "PROCESSING";
        
        public const string RUNNING = "RUNNING";
        
        public const string CANCELING = "CANCELING";
        
        public const string WAITING = "WAITING";
        
        public const string SUSPENDING = "SUSPENDING";
        
        public const string INTERRUPTED = "INTERRUPTED";
        
        /// <summary>
        /// COMPLETED also appears only among conditions, and its text differs from the "COMPLETE"
        /// of the image and scan states.
        /// </summary>
        public const string COMPLETED = "COMPLETED";
    }
    
    /// <summary>
    /// Two reservation types, matching the RESERVATION_TYPE_ constants.
    /// </summary>
    public static class RESERVATION_TYPE
    {
        
        public const string FAX_SEND = "FAX_SEND";
        
        public const string FAX_POLLING_RX = "FAX_POLLING_RX";
    }
    
    /// <summary>
    /// Two sending modes, matching the SENDING_MODE_TYPE_ constants, with the same text as
    /// JOB_KIND_TYPE.IFAX and JOB_KIND_TYPE.DIRECT_SMTP.
    /// </summary>
    public static class SENDING_MODE_TYPE
    {
        
        public const string IFAX = "IFAX";
        
        public const string DIRECT_SMTP = "DIRECT_SMTP";
    }
}
