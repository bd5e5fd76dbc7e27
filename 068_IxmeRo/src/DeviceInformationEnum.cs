/// <summary>
/// Holds the string codes used for device status: sleep and power states, covers and their open or
/// closed state, paper sizes and types, output bins, memory, option kits, toner, staple and punch
/// status, panel lock, USB devices and version entries. Each static class is a closed set of public
/// const strings whose text equals the constant's name. There is no state or logic. Different
/// classes share text such as ON, OFF and NORMAL, so a string's meaning depends on the class it is
/// compared against.
/// </summary>
internal static class DeviceInformation_APPLICATION_STATUS_TYPE {
    public const string INACTIVE = "INACTIVE";
    public const string ACTIVE = "ACTIVE";
}

/// <summary>
/// SLEEPING here and DEEP_SLEEP in the energy mode set below are different strings, so a check on
/// one never matches the other.
/// </summary>
internal static class DeviceInformation_DEEP_SLEEP_STATE_TYPE {
    public const string READY = "READY";
    public const string BOOTING = "BOOTING";
    public const string SLEEPING = "SLEEPING";
}

/// <summary>
/// Holds energy-saving modes only: none of the three values names a fully awake state.
/// </summary>
internal static class DeviceInformation_ENERGY_CONSERVATION_MODE_TYPE {
    public const string LOW_POWER = "LOW_POWER";
    public const string SLEEP = "SLEEP";
    public const string DEEP_SLEEP = "DEEP_SLEEP";
}

/// <summary>
/// These names only say which finisher cover is meant. OPEN_CLOSE_STATUS_TYPE holds the separate
/// open and closed strings.
/// </summary>
internal static class DeviceInformation_FINISHER_COVER_TYPE {
    public const string FINISHER_TOP_COVER = "FINISHER_TOP_COVER";
    public const string FINISHER_FRONT_COVER = "FINISHER_FRONT_COVER";
    public const string FINISHER_TRAY_C_COVER = "FINISHER_TRAY_C_COVER";
    public const string STAPLE_COVER = "STAPLE_COVER";
    public const string MAIL_BOX_COVER = "MAIL_BOX_COVER";
    public const string FOLDING_UNIT_LEFT_COVER = "FOLDING_UNIT_LEFT_COVER";
    public const string FOLDING_UNIT_TOP_COVER = "FOLDING_UNIT_TOP_COVER";
    public const string FOLDING_UNIT_COVER = "FOLDING_UNIT_COVER";
    public const string JOB_SEPARATOR_COVER = "JOB_SEPARATOR_COVER";
}

/// <summary>
/// Numbered covers are separate constants: LEFT_COVER_1 to LEFT_COVER_4, RIGHT_COVER_1 to
/// RIGHT_COVER_5 and CASSETTE_2_COVER to CASSETTE_4_COVER. A further cover therefore needs a new
/// constant, not just a new number.
/// </summary>
internal static class DeviceInformation_MAIN_COVER_TYPE {
    public const string TOP_COVER = "TOP_COVER";
    public const string REAR_COVER = "REAR_COVER";
    public const string FRONT_COVER = "FRONT_COVER";
    public const string LEFT_COVER_1 = "LEFT_COVER_1";
    public const string LEFT_COVER_2 = "LEFT_COVER_2";
    public const string LEFT_COVER_3 = "LEFT_COVER_3";
    public const string LEFT_COVER_4 = "LEFT_COVER_4";
    public const string WASTE_TONER_COVER = "WASTE_TONER_COVER";
    public const string CASSETTE_2_COVER = "CASSETTE_2_COVER";
    public const string CASSETTE_3_COVER = "CASSETTE_3_COVER";
    public const string CASSETTE_4_COVER = "CASSETTE_4_COVER";
    public const string BRIDGE_COVER = "BRIDGE_COVER";
    public const string RIGHT_COVER_1 = "RIGHT_COVER_1";
    public const string RIGHT_COVER_2 = "RIGHT_COVER_2";
    public const string RIGHT_COVER_3 = "RIGHT_COVER_3";
    public const string RIGHT_COVER_4 = "RIGHT_COVER_4";
    public const string RIGHT_COVER_5 = "RIGHT_COVER_5";
    public const string DUPLEX_COVER = "DUPLEX_COVER";
    public const string SMT_TOP_COVER = "SMT_TOP_COVER";
}

/// <summary>
/// Paper sizes as names only; no constant here carries a width or a height. UNKNOWN and CUSTOM are
/// members of the same set as the named sizes.
/// </summary>
internal static class DeviceInformation_MEDIA_SIZE_TYPE {
    public const string ENVELOPE_MONARCH = "ENVELOPE_MONARCH";
    public const string ENVELOPE_10 = "ENVELOPE_10";
    public const string ENVELOPE_DL = "ENVELOPE_DL";
    public const string ENVELOPE_C5 = "ENVELOPE_C5";
    public const string EXECUTIVE = "EXECUTIVE";
    public const string LETTER = "LETTER";
    /// <summary>
    /// A size and its _R form, such as LETTER and LETTER_R, are different strings. Code that means
    /// either one must test for both.
    /// </summary>
    public const string LETTER_R = "LETTER_R";
    public const string LEGAL = "LEGAL";
    public const string A4 = "A4";
    public const string A4_R = "A4_R";
    public const string B5 = "B5";
    public const string B5_R = "B5_R";
    public const string A3 = "A3";
    public const string B4 = "B4";
    public const string LEDGER = "LEDGER";
    public const string A5 = "A5";
    public const string A5_R = "A5_R";
    public const string A6 = "A6";
    public const string B6 = "B6";
    public const string ENVELOPE_9 = "ENVELOPE_9";
    public const string ENVELOPE_6 = "ENVELOPE_6";
    public const string B5_ISO = "B5_ISO";
    public const string CUSTOM = "CUSTOM";
    public const string ENVELOPE_C4 = "ENVELOPE_C4";
    public const string HAGAKI = "HAGAKI";
    public const string OUFUKU_HAGAKI = "OUFUKU_HAGAKI";
    public const string OFICIO_II = "OFICIO_II";
    public const string A3_WIDE = "A3_WIDE";
    public const string LEDGER_WIDE = "LEDGER_WIDE";
    /// <summary>
    /// A name that would start with a digit takes a leading underscore, and the value keeps it:
    /// this one is "_12_X_18", and _8K is "_8K", not "8K".
    /// </summary>
    public const string _12_X_18 = "_12_X_18";
    public const string _8K = "_8K";
    public const string _16K = "_16K";
    public const string _16K_R = "_16K_R";
    public const string _8_5_X_13_5 = "_8_5_X_13_5";
    public const string _11X_15 = "_11X_15";
    public const string STATEMENT = "STATEMENT";
    public const string STATEMENT_R = "STATEMENT_R";
    public const string FOLIO = "FOLIO";
    public const string YOUKEI_2 = "YOUKEI_2";
    public const string YOUKEI_4 = "YOUKEI_4";
    public const string UNKNOWN = "UNKNOWN";
    public const string _216_X_340 = "_216_X_340";
}

internal static class DeviceInformation_MEDIA_TYPE {
    public const string PLAIN = "PLAIN";
    public const string TRANSPARENCY = "TRANSPARENCY";
    public const string PREPRINTED = "PREPRINTED";
    public const string LABELS = "LABELS";
    public const string BOND = "BOND";
    public const string RECYCLE = "RECYCLE";
    public const string VELLUM = "VELLUM";
    public const string ROUGH = "ROUGH";
    public const string LETTERHEAD = "LETTERHEAD";
    public const string COLOR = "COLOR";
    public const string PREPUNCHED = "PREPUNCHED";
    public const string ENVELOPE = "ENVELOPE";
    public const string CARDSTOCK = "CARDSTOCK";
    public const string COATED = "COATED";
    /// <summary>
    /// Follows the same leading-underscore rule as the sizes: the value is "_2ND_SIDE".
    /// </summary>
    public const string _2ND_SIDE = "_2ND_SIDE";
    public const string THICK = "THICK";
    public const string HIGH_QUALITY = "HIGH_QUALITY";
    /// <summary>
    /// CUSTOM1 to CUSTOM8 are eight separate media type strings with no underscore before the
    /// digit, unlike the CUSTOM paper size.
    /// </summary>
    public const string CUSTOM1 = "CUSTOM1";
    public const string CUSTOM2 = "CUSTOM2";
    public const string CUSTOM3 = "CUSTOM3";
    public const string CUSTOM4 = "CUSTOM4";
    public const string CUSTOM5 = "CUSTOM5";
    public const string CUSTOM6 = "CUSTOM6";
    public const string CUSTOM7 = "CUSTOM7";
    public const string CUSTOM8 = "CUSTOM8";
    public const string INDEX_TAB_DIVIDERS = "INDEX_TAB_DIVIDERS";
}

/// <summary>
/// RAM and RAM_DISK are distinct strings, so a prefix test on "RAM" would match both.
/// </summary>
internal static class DeviceInformation_MEMORY_DEVICE_TYPE {
    public const string RAM = "RAM";
    public const string RAM_DISK = "RAM_DISK";
    public const string HDD = "HDD";
    public const string CF = "CF";
    public const string USB = "USB";
    public const string SD = "SD";
    public const string SSD = "SSD";
}

/// <summary>
/// Units for a memory size; M_BYTE is the largest in this set. Two sizes read with different units
/// must be brought to one unit before they are compared.
/// </summary>
internal static class DeviceInformation_MEMORY_DEVICE_UNIT_TYPE {
    public const string BYTE = "BYTE";
    public const string K_BYTE = "K_BYTE";
    public const string M_BYTE = "M_BYTE";
}

/// <summary>
/// Holds the same text as AuthenticationAuthorization_ON_OFF_TYPE, so constants from the two
/// classes compare equal.
/// </summary>
internal static class DeviceInformation_ON_OFF_TYPE {
    public const string OFF = "OFF";
    public const string ON = "ON";
}

internal static class DeviceInformation_OPEN_CLOSE_STATUS_TYPE {
    public const string CLOSE = "CLOSE";
    public const string OPEN = "OPEN";
}

/// <summary>
/// Gives the installed state for a kit named by OPTION_KIT_TYPE. The kit name and its state are
/// values of two different classes.
/// </summary>
internal static class DeviceInformation_OPTION_KIT_STATUS_TYPE {
    public const string NOT_INSTALLED = "NOT_INSTALLED";
    public const string INSTALLED = "INSTALLED";
}

/// <summary>
/// SECURITY_KIT and SECURITY_KIT_F are distinct kit strings; a prefix test on SECURITY_KIT would
/// match both.
/// </summary>
internal static class DeviceInformation_OPTION_KIT_TYPE {
    public const string SECURITY_KIT = "SECURITY_KIT";
    public const string DOCUMENT_GUARD_KIT = "DOCUMENT_GUARD_KIT";
    public const string IFAX_KIT = "IFAX_KIT";
    public const string IC_CARD_AUTHENTICATION_KIT = "IC_CARD_AUTHENTICATION_KIT";
    public const string THIN_PRINT_KIT = "THIN_PRINT_KIT";
    public const string PRINTER_EMULATION_KIT = "PRINTER_EMULATION_KIT";
    public const string SECURITY_KIT_F = "SECURITY_KIT_F";
    public const string SEARCHABLE_PDF_KIT = "SEARCHABLE_PDF_KIT";
}

/// <summary>
/// Most bins come as a FACE_UP and FACE_DOWN pair of separate strings, so a bin together with its
/// face is one value, not a bin plus a flag. Some bins, such as TOP_TRAY_FACE_DOWN and
/// REAR_TRAY_FACE_UP, have only one face here.
/// </summary>
internal static class DeviceInformation_OUTPUT_BIN_TYPE {
    public const string TOP_TRAY_FACE_DOWN = "TOP_TRAY_FACE_DOWN";
    public const string LEFT_TRAY_FACE_DOWN = "LEFT_TRAY_FACE_DOWN";
    public const string LEFT_TRAY_FACE_UP = "LEFT_TRAY_FACE_UP";
    public const string JOB_SEPARATOR_FACE_DOWN = "JOB_SEPARATOR_FACE_DOWN";
    public const string FINISHER_TRAY_FACE_UP = "FINISHER_TRAY_FACE_UP";
    public const string FINISHER_TRAY_FACE_DOWN = "FINISHER_TRAY_FACE_DOWN";
    public const string TRAY_A_FACE_DOWN = "TRAY_A_FACE_DOWN";
    public const string TRAY_B_FACE_UP = "TRAY_B_FACE_UP";
    public const string TRAY_B_FACE_DOWN = "TRAY_B_FACE_DOWN";
    public const string TRAY_C_FACE_UP = "TRAY_C_FACE_UP";
    public const string TRAY_C_FACE_DOWN = "TRAY_C_FACE_DOWN";
    /// <summary>
    /// Mailbox trays 1 to 7 each have both faces, which gives fourteen constants with the tray
    /// number inside the text.
    /// </summary>
    public const string MAILBOX_TRAY_1_FACE_UP = "MAILBOX_TRAY_1_FACE_UP";
    public const string MAILBOX_TRAY_1_FACE_DOWN = "MAILBOX_TRAY_1_FACE_DOWN";
    public const string MAILBOX_TRAY_2_FACE_UP = "MAILBOX_TRAY_2_FACE_UP";
    public const string MAILBOX_TRAY_2_FACE_DOWN = "MAILBOX_TRAY_2_FACE_DOWN";
    public const string MAILBOX_TRAY_3_FACE_UP = "MAILBOX_TRAY_3_FACE_UP";
    public const string MAILBOX_TRAY_3_FACE_DOWN = "MAILBOX_TRAY_3_FACE_DOWN";
    public const string MAILBOX_TRAY_4_FACE_UP = "MAILBOX_TRAY_4_FACE_UP";
    public const string MAILBOX_TRAY_4_FACE_DOWN = "MAILBOX_TRAY_4_FACE_DOWN";
    public const string MAILBOX_TRAY_5_FACE_UP = "MAILBOX_TRAY_5_FACE_UP";
    public const string MAILBOX_TRAY_5_FACE_DOWN = "MAILBOX_TRAY_5_FACE_DOWN";
    public const string MAILBOX_TRAY_6_FACE_UP = "MAILBOX_TRAY_6_FACE_UP";
    public const string MAILBOX_TRAY_6_FACE_DOWN = "MAILBOX_TRAY_6_FACE_DOWN";
    public const string MAILBOX_TRAY_7_FACE_UP = "MAILBOX_TRAY_7_FACE_UP";
    public const string MAILBOX_TRAY_7_FACE_DOWN = "MAILBOX_TRAY_7_FACE_DOWN";
    public const string INNER_FINISHER_FACE_DOWN = "INNER_FINISHER_FACE_DOWN";
    public const string UPPER_LEFT_FACE_DOWN = "UPPER_LEFT_FACE_DOWN";
    public const string JOB_SEPARATOR_RIGHT_FACE_DOWN = "JOB_SEPARATOR_RIGHT_FACE_DOWN";
    public const string LOWER_LEFT_TRAY_FACE_DOWN = "LOWER_LEFT_TRAY_FACE_DOWN";
    public const string FINISHER_TRAY_UPPER_LEFT_FACE_DOWN = "FINISHER_TRAY_UPPER_LEFT_FACE_DOWN";
    public const string FINISHER_TRAY_LEFT_FACE_DOWN = "FINISHER_TRAY_LEFT_FACE_DOWN";
    public const string REAR_TRAY_FACE_UP = "REAR_TRAY_FACE_UP";
}

/// <summary>
/// PARTIAL_LOCK, PARTIAL_LOCK_2 and PARTIAL_LOCK_3 are distinct strings, so a test for any partial
/// lock must name all three.
/// </summary>
internal static class DeviceInformation_PANEL_LOCK_TYPE {
    public const string OFF = "OFF";
    public const string PARTIAL_LOCK = "PARTIAL_LOCK";
    public const string FULL_LOCK = "FULL_LOCK";
    public const string PARTIAL_LOCK_2 = "PARTIAL_LOCK_2";
    public const string PARTIAL_LOCK_3 = "PARTIAL_LOCK_3";
}

/// <summary>
/// Paper presence is a yes-or-no flag here with only EMPTY and NOT_EMPTY, not a quantity.
/// </summary>
internal static class DeviceInformation_PAPER_REMAIN_EXIST_TYPE {
    public const string EMPTY = "EMPTY";
    public const string NOT_EMPTY = "NOT_EMPTY";
}

/// <summary>
/// The two SEND_TO_ME values differ only in their SMB or EMAIL ending.
/// </summary>
internal static class DeviceInformation_POLICY_MANAGER_FUNCTION_TYPE {
    public const string ADVANCED_PULL_PRINTING = "ADVANCED_PULL_PRINTING";
    public const string SIMPLE_PULL_PRINTING = "SIMPLE_PULL_PRINTING";
    public const string SEND_TO_ME_SMB = "SEND_TO_ME_SMB";
    public const string SEND_TO_ME_EMAIL = "SEND_TO_ME_EMAIL";
}

internal static class DeviceInformation_PUNCH_FUNCTIONALITY_STATUS_TYPE {
    public const string NORMAL = "NORMAL";
    public const string FULL_OF_WASTE_BOX = "FULL_OF_WASTE_BOX";
}

/// <summary>
/// Device information has only SUCCESS and INTERNAL_ERROR, both with the same text as the matching
/// codes in the other result sets.
/// </summary>
internal static class DeviceInformation_RESULT_CODE_TYPE {
    public const string SUCCESS = "SUCCESS";
    public const string INTERNAL_ERROR = "INTERNAL_ERROR";
}

internal static class DeviceInformation_SCANNER_COVER_TYPE {
    public const string DOCUMENT_PROCESSOR_COVER = "DOCUMENT_PROCESSOR_COVER";
}

internal static class DeviceInformation_STAPLE_FUNCTIONALITY_STATUS_TYPE {
    public const string NORMAL = "NORMAL";
    public const string NO_STAPLE = "NO_STAPLE";
}

/// <summary>
/// Works as a presence flag for a toner item. The match is on exact text, so compare with these
/// constants rather than typed-in literals.
/// </summary>
internal static class DeviceInformation_TONER_EXIST_TYPE {
    public const string NON_EXISTENCE = "NON_EXISTENCE";
    public const string EXISTENE = "EXISTENE";
}

/// <summary>
/// WASTE_TONER_BOX is in the same set as the four colour containers, so a value from this class is
/// not always a colour.
/// </summary>
internal static class DeviceInformation_TONER_TYPE {
    public const string TONER_CONTAINER_CYAN = "TONER_CONTAINER_CYAN";
    public const string TONER_CONTAINER_MAGENTA = "TONER_CONTAINER_MAGENTA";
    public const string TONER_CONTAINER_YELLOW = "TONER_CONTAINER_YELLOW";
    public const string TOERN_CONTAINER_BLACK = "TOERN_CONTAINER_BLACK";
    public const string WASTE_TONER_BOX = "WASTE_TONER_BOX";
}

internal static class DeviceInformation_UNIT_DISABLE_STATUS_TYPE {
    public const string ENABLE = "ENABLE";
    public const string DISABLE = "DISABLE";
}

/// <summary>
/// USB_MEMORY is the only storage kind here, while MEMORY_DEVICE_TYPE has its own USB string with
/// different text.
/// </summary>
internal static class DeviceInformation_USB_DEVICE_TYPE {
    public const string IC_CARD_READER = "IC_CARD_READER";
    public const string KEYBOARD = "KEYBOARD";
    public const string USB_MEMORY = "USB_MEMORY";
}

/// <summary>
/// Several entries have numbered or suffixed variants, such as COLOR_TABLE_1 and COLOR_TABLE_2, or
/// FEEDER_3000 and FEEDER_3000_OUT_SIDE. Each variant is its own string.
/// </summary>
internal static class DeviceInformation_VERSION_INFORMATION_TYPE {
    public const string MAIN = "MAIN";
    public const string ENGINE = "ENGINE";
    public const string PANEL = "PANEL";
    public const string SCANNER = "SCANNER";
    public const string HIGH_VOLT_CPU = "HIGH_VOLT_CPU";
    public const string MOTER_CPU = "MOTER_CPU";
    public const string SLEEP_CPU = "SLEEP_CPU";
    /// <summary>
    /// FINISHER_1000 and the FINISHER_3000_ and FINISHER_4000_ entries keep the number inside the
    /// text, not in a separate field.
    /// </summary>
    public const string FINISHER_1000 = "FINISHER_1000";
    public const string FINISHER_3000_MAIN = "FINISHER_3000_MAIN";
    public const string FINISHER_3000_INNER_TRAY = "FINISHER_3000_INNER_TRAY";
    public const string FINISHER_3000_BOOKLET = "FINISHER_3000_BOOKLET";
    public const string MAIL_BOX = "MAIL_BOX";
    public const string FEEDER_500_X_2 = "FEEDER_500_X_2";
    public const string FEEDER_3000 = "FEEDER_3000";
    public const string DOCUMENT_PROCESSOR_SIMPLE = "DOCUMENT_PROCESSOR_SIMPLE";
    public const string DOCUMENT_PROCESSOR_DUPLEX = "DOCUMENT_PROCESSOR_DUPLEX";
    public const string FAX_FIRMWARE_PORT_1 = "FAX_FIRMWARE_PORT_1";
    public const string FAX_FIRMWARE_PORT_2 = "FAX_FIRMWARE_PORT_2";
    public const string OPTION_LANGUAGE = "OPTION_LANGUAGE";
    public const string DICTIONARY_DATA = "DICTIONARY_DATA";
    public const string BROWSER_DATA = "BROWSER_DATA";
    public const string COLOR_TABLE_1 = "COLOR_TABLE_1";
    public const string COLOR_TABLE_2 = "COLOR_TABLE_2";
    public const string ENGINE_IO = "ENGINE_IO";
    public const string ENGINE_LSU = "ENGINE_LSU";
    public const string ENGINE_FUSER = "ENGINE_FUSER";
    public const string BRIDGE_UNIT = "BRIDGE_UNIT";
    public const string HANGER_FINISHER = "HANGER_FINISHER";
    /// <summary>
    /// COPY_COLOR_TABLE_1 contains COLOR_TABLE_1 as a substring, so a Contains test for one also
    /// matches the other.
    /// </summary>
    public const string COPY_COLOR_TABLE_1 = "COPY_COLOR_TABLE_1";
    public const string COPY_COLOR_TABLE_2 = "COPY_COLOR_TABLE_2";
    public const string FEEDER_500_X_2_OUT_SIDE = "FEEDER_500_X_2_OUT_SIDE";
    public const string FEEDER_3000_OUT_SIDE = "FEEDER_3000_OUT_SIDE";
    public const string FEEDER_A3_SIDE_MULTI_TRAY = "FEEDER_A3_SIDE_MULTI_TRAY";
    public const string FINISHER_4000_MAIN = "FINISHER_4000_MAIN";
    public const string FINISHER_4000_BOOKLET = "FINISHER_4000_BOOKLET";
    public const string FINISHER_4000_PUNCH_UNIT = "FINISHER_4000_PUNCH_UNIT";
    public const string FEEDER_A4_SIDE_DECK = "FEEDER_A4_SIDE_DECK";
    public const string PDF_RESOURCE = "PDF_RESOURCE";
    public const string A4_OPTION_CASSETTE_2 = "A4_OPTION_CASSETTE_2";
    public const string A4_OPTION_CASSETTE_3 = "A4_OPTION_CASSETTE_3";
    public const string A4_OPTION_CASSETTE_4 = "A4_OPTION_CASSETTE_4";
    public const string A4_OPTION_CASSETTE_5 = "A4_OPTION_CASSETTE_5";
    public const string A4_OPTION_CASSETTE_6 = "A4_OPTION_CASSETTE_6";
    public const string A4_BULK_FEEDER = "A4_BULK_FEEDER";
    public const string VIDEO_CPU = "VIDEO_CPU";
    public const string MAIN_PANEL = "MAIN_PANEL";
    public const string OCR_DICTIONARY_DATA = "OCR_DICTIONARY_DATA";
}

/// <summary>
/// A Contains or EndsWith test for "FULL" matches both NEAR_FULL and FULL, so compare whole values.
/// NORMAL has the same text as in the staple and punch status sets.
/// </summary>
internal static class DeviceInformation_WASTE_TONER_STATUS_TYPE {
    public const string NORMAL = "NORMAL";
    public const string NEAR_FULL = "NEAR_FULL";
    public const string FULL = "FULL";
}
