/// <summary>
/// Holds the fixed string values for copy, scan, fax and print job settings, with one static class
/// per setting. Each class is only a set of public const strings whose text repeats the constant's
/// name exactly. The classes have no state and no methods. Because the values are compile-time
/// constants, their text is copied into every place that uses them.
/// </summary>
internal static class DeviceSettingJob_AUTO_ORIENTATION_ACTION_TYPE {
    /// <summary>
    /// NONE appears in several of these classes with the same text, so a bare string cannot show
    /// which setting it came from.
    /// </summary>
    public const string NONE = "NONE";
    public const string ALL = "ALL";
    public const string ACCORDING_TO_IMAGE_SIZE = "ACCORDING_TO_IMAGE_SIZE";
}

internal static class DeviceSettingJob_BACKGROUND_ADJUST_TYPE {
    public const string OFF = "OFF";
    public const string AUTO = "AUTO";
    public const string MANUAL = "MANUAL";
}

internal static class DeviceSettingJob_BACK_BORDER_ERASE_TYPE {
    public const string SAME_SURFACE = "SAME_SURFACE";
    public const string BACK_NOT_ERASE = "BACK_NOT_ERASE";
}

internal static class DeviceSettingJob_BOUNDARY_LINE_TYPE {
    public const string NONE = "NONE";
    public const string SOLID_LINE = "SOLID_LINE";
    public const string DOTTED_LINE = "DOTTED_LINE";
    public const string MARK = "MARK";
}

internal static class DeviceSettingJob_COPY_MODE_TYPE {
    public const string FULL_COLOR = "FULL_COLOR";
    public const string BLACK_AND_WHITE = "BLACK_AND_WHITE";
    public const string AUTO_COLOR = "AUTO_COLOR";
}

internal static class DeviceSettingJob_DOCUMENT_PROCESSOR_COPY_MODE_TYPE {
    public const string QUALITY_PRIORITY = "QUALITY_PRIORITY";
    public const string SPEED_PRIORITY = "SPEED_PRIORITY";
}

internal static class DeviceSettingJob_DUPLEX_BINDING_TYPE {
    public const string LEFT_RIGHT = "LEFT_RIGHT";
    public const string TOP = "TOP";
}

internal static class DeviceSettingJob_ENLARGE_REDUCE_TYPE {
    /// <summary>
    /// An identifier cannot start with a digit, so this name takes a leading underscore, and the
    /// string keeps it: the value is "_100PERCENT", not "100PERCENT".
    /// </summary>
    public const string _100PERCENT = "_100PERCENT";
    public const string AUTO = "AUTO";
    public const string ANY = "ANY";
    public const string FIXED_ZOOM = "FIXED_ZOOM";
    public const string LENGTH_AND_BREADTH_INDEPENDENT_ZOOM = "LENGTH_AND_BREADTH_INDEPENDENT_ZOOM";
}

internal static class DeviceSettingJob_I_FAX_SEND_RESOLUTION_TYPE {
    public const string RESOLUTION_200X100 = "RESOLUTION_200X100";
    public const string RESOLUTION_200X200 = "RESOLUTION_200X200";
    public const string RESOLUTION_200X400 = "RESOLUTION_200X400";
    public const string RESOLUTION_400X400 = "RESOLUTION_400X400";
    public const string RESOLUTION_600X600 = "RESOLUTION_600X600";
}

internal static class DeviceSettingJob_JOB_ADD_INFORMATION_TYPE {
    public const string NONE = "NONE";
    public const string JOB_NUMBER = "JOB_NUMBER";
    public const string DATE_TIME = "DATE_TIME";
    /// <summary>
    /// JOB_NUMBER_AND_DATE_TIME and DATE_TIME_AND_JOB_NUMBER are distinct strings naming the same
    /// two parts in opposite order, so an exact comparison never treats them as one value.
    /// </summary>
    public const string JOB_NUMBER_AND_DATE_TIME = "JOB_NUMBER_AND_DATE_TIME";
    public const string DATE_TIME_AND_JOB_NUMBER = "DATE_TIME_AND_JOB_NUMBER";
}

internal static class DeviceSettingJob_JOB_SETTING_ENTRY_TYPE {
    /// <summary>
    /// ALL is one more string beside the single entry kinds, and nothing here expands it into them,
    /// so an exact test for SCAN or COPY will not match ALL.
    /// </summary>
    public const string ALL = "ALL";
    public const string JOB_NAME = "JOB_NAME";
    public const string SCAN = "SCAN";
    public const string PRINT = "PRINT";
    public const string FILE = "FILE";
    public const string COPY = "COPY";
    public const string FINISH = "FINISH";
    public const string SEND = "SEND";
    public const string SEND_ENCRYPTION = "SEND_ENCRYPTION";
}

internal static class DeviceSettingJob_JPEG_PRINTING_TYPE {
    public const string FIT_TO_MEDIA = "FIT_TO_MEDIA";
    public const string FIT_TO_ORIGINAL_IMAGE = "FIT_TO_ORIGINAL_IMAGE";
    public const string FIT_TO_OUTPUT_RESOLUTION = "FIT_TO_OUTPUT_RESOLUTION";
}
