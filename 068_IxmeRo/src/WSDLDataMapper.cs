/*
 * Translates the enumeration texts returned by the device's web services into IxmeRo.Common enum
 * values or bool, using one shared table. Callers get the single instance from GetInstance and
 * call GetEnumValue. It returns the mapped value boxed as object, so the caller must cast it to
 * the type it expects. A text that is not in the table, or null, gives null.
 */
using System.Collections.Generic;
using IxmeRo.Common;

namespace IxmeRo
{
    /// <summary>
    /// Maps the string values of the device's web services (their enumeration texts) to the IxmeRo.Common enums or to bool.
    /// </summary>
    internal class WSDLDataMapper
    {
        /// <summary>Result code of a successful web-service call.</summary>
        public const string KMWSDL_RESULT_SUCCESS = "SUCCESS";

        /// <summary>Toner level of a toner the device doesn't report.</summary>
        public const int TONER_UNSUPPORTED = -1;

        /// <summary>
        /// Built once when the type is initialized. The table is not changed after construction, so
        /// every caller reads the same mappings.
        /// </summary>
        private static readonly WSDLDataMapper s_Instance = new WSDLDataMapper();

        /// <summary>
        /// Keys use the default string comparer, so they match exactly and case-sensitively: "ON"
        /// maps to true, but "On" finds nothing. The values mix several enum types and bool in one
        /// table. Adding a key that is already present makes the initializer throw, and the type
        /// then fails to initialize.
        /// </summary>
        private readonly Dictionary<string, object> m_Values = new Dictionary<string, object>
        {
            { "ON", true }, { "OFF", false },
            { "SECURE", SecurityPolicyType.Secure }, { "NON-SECURE", SecurityPolicyType.NonSecure },
            { "SSL3_0_TLS1_0", SecureProtocolsTLSVersionType.SSL3_0_TLS1_0 }, { "TLS1_1", SecureProtocolsTLSVersionType.TLS1_1 },
            { "TLS1_2", SecureProtocolsTLSVersionType.TLS1_2 },
            { "SHA1", SecureProtocolsHashType.SHA1 }, { "SHA2", SecureProtocolsHashType.SHA2 },
            { "ADVANCED_PULL_PRINTING", PolicyManagerFunctionType.AdvancedPullPrinting },
            { "SIMPLE_PULL_PRINTING", PolicyManagerFunctionType.SimplePullPrinting },
            { "SEND_TO_ME_SMB", PolicyManagerFunctionType.SendToMeSMB }, { "SEND_TO_ME_EMAIL", PolicyManagerFunctionType.SendToMeEmail },
            { "DUPLEX_PRINT", CounterKindType.DuplexPrint }, { "SIMPLEX_PRINT", CounterKindType.SimplexPrint },
            { "MEDIA_COUNTER_1", CounterKindType.MediaCounter1 }, { "MEDIA_COUNTER_2", CounterKindType.MediaCounter2 },
            { "MEDIA_COUNTER_3", CounterKindType.MediaCounter3 }, { "MEDIA_COUNTER_4", CounterKindType.MediaCounter4 },
            { "MEDIA_COUNTER_5", CounterKindType.MediaCounter5 }, { "MEDIA_COUNTER_OTHER", CounterKindType.MediaCounterOther },
            { "COPY_FULL_COLOR", CounterKindType.CopyFullColor }, { "COPY_SINGLE_COLOR", CounterKindType.CopySingleColor },
            { "COPY_BLACK_AND_WHITE", CounterKindType.CopyBlackAndWhite }, { "PRINTER_COLOR", CounterKindType.PrinterColor },
            { "PRINTER_BLACK_AND_WHITE", CounterKindType.PrinterBlackAndWhite }, { "SCAN_COPY", CounterKindType.ScanCopy },
            { "SCAN_FAX", CounterKindType.ScanFax }, { "SCAN_OTHER", CounterKindType.ScanOther },
            { "FAX_PRINT", CounterKindType.FaxPrint }, { "FAX_SEND", CounterKindType.FaxSend },
            { "TONER_CONTAINER_CYAN", TonerType.TonerCyan }, { "TONER_CONTAINER_MAGENTA", TonerType.TonerMagenta },
            { "TONER_CONTAINER_YELLOW", TonerType.TonerYellow }, { "TONER_CONTAINER_BLACK", TonerType.TonerBlack },
        };

        public static WSDLDataMapper GetInstance()
        {
            return s_Instance;
        }

        /// <summary>The enum value (or bool) of a device value; null for a value that has none.</summary>
        public object GetEnumValue(string i_Value)
        {
            object value;
            // The null check comes first because TryGetValue throws on a null key. For example,
            // "TLS1_2" gives SecureProtocolsTLSVersionType.TLS1_2, while "tls1_2" and null both
            // give null.
            return i_Value != null && m_Values.TryGetValue(i_Value, out value) ? value : null;
        }
    }
}
