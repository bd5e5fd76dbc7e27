/// <summary>
/// Alert levels for the device status service, as plain string constants outside any namespace.
/// </summary>
static class DeviceStatusNoEvent_ALERT_TYPE
{
    public const string ERROR = "ERROR";
    public const string WARNING = "WARNING";
    public const string NORMAL = "NORMAL";
};

/// <summary>
/// Only two result codes are defined: SUCCESS and INTERNAL_ERROR.
/// </summary>
static class DeviceStatusNoEvent_RESULT_CODE_TYPE
{
    public const string SUCCESS = "SUCCESS";
    public const string INTERNAL_ERROR = "INTERNAL_ERROR";
};
