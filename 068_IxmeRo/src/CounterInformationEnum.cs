/// <summary>
/// Holds the string codes for usage counters and for the result of reading them. COUNTER_TYPE lists
/// ALL_COUNTER, a device-life counter and accounting counters split by print, paper size, scan,
/// colour coverage, writing and reading. RESULT_CODE_TYPE is a four-value set whose strings also
/// appear, with the same text, in the other areas' result sets.
/// </summary>
internal static class CounterInformation_COUNTER_TYPE {
    /// <summary>
    /// ALL_COUNTER and ACCOUNTING_COUNTER are strings of their own, and nothing in this class links
    /// them to the individual counters listed after them.
    /// </summary>
    public const string ALL_COUNTER = "ALL_COUNTER";
    public const string ACCOUNTING_COUNTER = "ACCOUNTING_COUNTER";
    public const string ACCOUNTING_PRINT_TOTAL_COUNTER = "ACCOUNTING_PRINT_TOTAL_COUNTER";
    public const string ACCOUNTING_PRINT_FULLCOLOR_COPY_COUNTER = "ACCOUNTING_PRINT_FULLCOLOR_COPY_COUNTER";
    public const string ACCOUNTING_PRINT_SINGLE_COLOR_COPY_COUNTER = "ACCOUNTING_PRINT_SINGLE_COLOR_COPY_COUNTER";
    public const string ACCOUNTING_PRINT_COLOR_PRINTER_COUNTER = "ACCOUNTING_PRINT_COLOR_PRINTER_COUNTER";
    public const string ACCOUNTING_PRINT_BLACK_AND_WHITE_COPY_COUNTER = "ACCOUNTING_PRINT_BLACK_AND_WHITE_COPY_COUNTER";
    public const string ACCOUNTING_PRINT_BLACK_AND_WHITE_PRINTER_COUNTER = "ACCOUNTING_PRINT_BLACK_AND_WHITE_PRINTER_COUNTER";
    public const string ACCOUNTING_PRINT_BLACK_AND_WHITE_FAX_COUNTER = "ACCOUNTING_PRINT_BLACK_AND_WHITE_FAX_COUNTER";
    public const string ACCOUNTING_PAPER_SIZE_COUNTER = "ACCOUNTING_PAPER_SIZE_COUNTER";
    public const string ACCOUNTING_SCAN_FAX_COUNTER = "ACCOUNTING_SCAN_FAX_COUNTER";
    public const string ACCOUNTING_SCAN_COPY_COUNTER = "ACCOUNTING_SCAN_COPY_COUNTER";
    public const string ACCOUNTING_SCAN_OTHER_COUNTER = "ACCOUNTING_SCAN_OTHER_COUNTER";
    public const string DEVICE_LIFE_COUNTER = "DEVICE_LIFE_COUNTER";
    public const string ACCOUNTING_COLOR_COVERAGE_COUNTER = "ACCOUNTING_COLOR_COVERAGE_COUNTER";
    public const string ACCOUNTING_WRITING_COUNTER = "ACCOUNTING_WRITING_COUNTER";
    public const string ACCOUNTING_READING_COUNTER = "ACCOUNTING_READING_COUNTER";
}

internal static class CounterInformation_RESULT_CODE_TYPE {
    public const string SUCCESS = "SUCCESS";
    public const string INTERNAL_ERROR = "INTERNAL_ERROR";
    public const string INVALID_DATA_TYPE_ERROR = "INVALID_DATA_TYPE_ERROR";
    public const string DEEP_SLEEP_NOW_ERROR = "DEEP_SLEEP_NOW_ERROR";
}
