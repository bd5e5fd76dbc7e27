/// <summary>
/// String constants for the device setting service: whether a setting is read-only or writable, and
/// which result codes a call can return.
/// </summary>
static class DeviceSetting_READ_WRITE_TYPE
{
    public const string READ_ONLY = "READ_ONLY";
    public const string READ_AND_WRITE = "READ_AND_WRITE";
};

/// <summary>
/// SUCCESS is the only non-error code. Because these are const strings in the global namespace,
/// their values are compiled into each caller, so any change needs those callers rebuilt.
/// </summary>
static class DeviceSetting_RESULT_CODE_TYPE
{
    public const string SUCCESS = "SUCCESS";
    public const string INTERNAL_ERROR = "INTERNAL_ERROR";
    public const string BUSY_ERROR = "BUSY_ERROR";
    public const string INVALID_DATA_TYPE_ERROR = "INVALID_DATA_TYPE_ERROR";
    public const string INDIVIDUAL_ERROR = "INDIVIDUAL_ERROR";
    public const string CAPABILITY_ERROR = "CAPABILITY_ERROR";
    public const string READ_ONLY_ERROR = "READ_ONLY_ERROR";
    public const string NOT_INSTALLED_ERROR = "NOT_INSTALLED_ERROR";
    public const string NOT_SUPPORTED_ERROR = "NOT_SUPPORTED_ERROR";
    public const string DEEP_SLEEP_NOW_ERROR = "DEEP_SLEEP_NOW_ERROR";
};
