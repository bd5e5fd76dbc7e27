/*
 * Declares the fixed text values for device settings, one block of constants per setting, each
 * block marked by a shared name prefix such as ON_OFF_TYPE_ or TIME_ZONE_TYPE_. Every member is a
 * public const string, so it is implicitly static, is read as DeviceSettingConst.NAME, and has its
 * text copied into every assembly that references it at compile time; changing a text means
 * rebuilding those callers too. Within one block every text is distinct, but the same text recurs
 * across blocks, so a bare string such as "OFF" or "AUTO" cannot say which setting it belongs to.
 * Code that reads or writes a value must therefore already know which block it is dealing with.
 */
namespace Privovio.Bravalia.DeviceSetting
{
    /// <summary>
    /// Holds constants only, with no fields, state or methods. Because two constants with equal
    /// text are the same value to C#, a switch that lists, for example, ON_OFF_TYPE_OFF and
    /// FILE_SEPARATION_TYPE_OFF as separate case labels fails to compile as a duplicate case;
    /// switch over one block's constants at a time.
    /// </summary>
    public class DeviceSettingConst
    {
        /// <summary>
        /// Ten result-code texts. SUCCESS is the only one without the _ERROR ending, so among these
        /// ten a check such as EndsWith("_ERROR") separates the failures from success, while a text
        /// from any other block matches neither SUCCESS nor any error here and needs its own
        /// handling.
        /// </summary>
        public const string RESULT_CODE_TYPE_SUCCESS = "SUCCESS";
        public const string RESULT_CODE_TYPE_INTERNAL_ERROR = "INTERNAL_ERROR";
        public const string RESULT_CODE_TYPE_BUSY_ERROR = "BUSY_ERROR";
        public const string RESULT_CODE_TYPE_INVALID_DATA_TYPE_ERROR = "INVALID_DATA_TYPE_ERROR";
        public const string RESULT_CODE_TYPE_INDIVIDUAL_ERROR = "INDIVIDUAL_ERROR";
        public const string RESULT_CODE_TYPE_CAPABILITY_ERROR = "CAPABILITY_ERROR";
        public const string RESULT_CODE_TYPE_READ_ONLY_ERROR = "READ_ONLY_ERROR";
        public const string RESULT_CODE_TYPE_NOT_INSTALLED_ERROR = "NOT_INSTALLED_ERROR";
        public const string RESULT_CODE_TYPE_NOT_SUPPORTED_ERROR = "NOT_SUPPORTED_ERROR";
        public const string RESULT_CODE_TYPE_DEEP_SLEEP_NOW_ERROR = "DEEP_SLEEP_NOW_ERROR";
        /// <summary>
        /// OFF is declared before ON here, while some other two-state blocks list ON first, so
        /// declaration order carries no meaning and only the text should be compared. The same two
        /// texts reappear in blocks such as SMTP_AUTHENTICATION_PROTOCOL_TYPE, SENDING_REPORT_TYPE,
        /// LCD_BACKLIGHT_TYPE and PJL_JOB_NAME_DISPLAY_TYPE, which each add further values, so a
        /// value checked only against this pair does not cover what those blocks accept.
        /// </summary>
        public const string ON_OFF_TYPE_OFF = "OFF";
        public const string ON_OFF_TYPE_ON = "ON";
        /// <summary>
        /// Two access texts; they share no text with any other block, so comparing against these
        /// two alone is enough to tell them apart.
        /// </summary>
        public const string READ_WRITE_TYPE_READ_ONLY = "READ_ONLY";
        public const string READ_WRITE_TYPE_READ_AND_WRITE = "READ_AND_WRITE";
        /// <summary>
        /// Thirty-one input-kind texts. The numbered families (ASCII_1 to ASCII_8, UTF8_1 to
        /// UTF8_10, ALPHABET_1) are not declared in numeric order: ASCII_6 and ASCII_7 come after
        /// the phone-number modes and ASCII_8 after UTF8_4, so neither a value's number nor its
        /// position in this list can be derived from the other. Build or match these texts only by
        /// their exact spelling.
        /// </summary>
        public const string CHARACTER_INPUT_TYPE_ASCII_1 = "ASCII_1";
        public const string CHARACTER_INPUT_TYPE_ASCII_2 = "ASCII_2";
        public const string CHARACTER_INPUT_TYPE_ASCII_3 = "ASCII_3";
        public const string CHARACTER_INPUT_TYPE_ASCII_4 = "ASCII_4";
        public const string CHARACTER_INPUT_TYPE_ASCII_5 = "ASCII_5";
        public const string CHARACTER_INPUT_TYPE_ALPHANUMERIC_PLUS_DASH = "ALPHANUMERIC_PLUS_DASH";
        public const string CHARACTER_INPUT_TYPE_ASCII_LF_NL_CR_HT = "ASCII_LF_NL_CR_HT";
        public const string CHARACTER_INPUT_TYPE_UTF8_1 = "UTF8_1";
        public const string CHARACTER_INPUT_TYPE_PHONE_NUMBER_INPUT_MODE = "PHONE_NUMBER_INPUT_MODE";
        public const string CHARACTER_INPUT_TYPE_LOCAL_PHONE_NUMBER_INPUT_MODE = "LOCAL_PHONE_NUMBER_INPUT_MODE";
        public const string CHARACTER_INPUT_TYPE_ASCII_6 = "ASCII_6";
        public const string CHARACTER_INPUT_TYPE_ASCII_7 = "ASCII_7";
        public const string CHARACTER_INPUT_TYPE_ONLY_NUMERIC = "ONLY_NUMERIC";
        public const string CHARACTER_INPUT_TYPE_F_CODE_INPUT_MODE = "F_CODE_INPUT_MODE";
        public const string CHARACTER_INPUT_TYPE_UTF8_2 = "UTF8_2";
        public const string CHARACTER_INPUT_TYPE_ONLY_ALPHANUMERIC = "ONLY_ALPHANUMERIC";
        public const string CHARACTER_INPUT_TYPE_FAX_ENCRYPTION_KEY = "FAX_ENCRYPTION_KEY";
        public const string CHARACTER_INPUT_TYPE_UTF8_3 = "UTF8_3";
        public const string CHARACTER_INPUT_TYPE_UTF8_4 = "UTF8_4";
        public const string CHARACTER_INPUT_TYPE_ASCII_8 = "ASCII_8";
        public const string CHARACTER_INPUT_TYPE_ONLY_ALPHABET = "ONLY_ALPHABET";
        /// <summary>
        /// These address texts end in _ADDRESS and so differ from the plain IPV4 and IPV6 texts
        /// used by IP_TYPE and NETWORK_SETTING_ENTRY_TYPE, and from
        /// IPSEC_IKE_AUTHENTICATION_ID_TYPE_IP_ADDRESS; a value from one of those blocks never
        /// equals one of these.
        /// </summary>
        public const string CHARACTER_INPUT_TYPE_IPV4_ADDRESS = "IPV4_ADDRESS";
        public const string CHARACTER_INPUT_TYPE_IPV6_ADDRESS = "IPV6_ADDRESS";
        public const string CHARACTER_INPUT_TYPE_IPX_ADDRESS = "IPX_ADDRESS";
        public const string CHARACTER_INPUT_TYPE_ALPHABET_1 = "ALPHABET_1";
        public const string CHARACTER_INPUT_TYPE_UTF8_5 = "UTF8_5";
        public const string CHARACTER_INPUT_TYPE_UTF8_6 = "UTF8_6";
        public const string CHARACTER_INPUT_TYPE_UTF8_7 = "UTF8_7";
        public const string CHARACTER_INPUT_TYPE_UTF8_8 = "UTF8_8";
        public const string CHARACTER_INPUT_TYPE_UTF8_9 = "UTF8_9";
        public const string CHARACTER_INPUT_TYPE_UTF8_10 = "UTF8_10";

        /// <summary>
        /// Twenty-nine display-language texts, each equal to its name suffix letter for letter, so
        /// they must be sent and matched exactly as spelled here. Compare whole texts: a prefix
        /// test such as StartsWith("PORTUGUESE") is true for both PORTUGUESE and
        /// PORTUGUESE_BRAZILIAN.
        /// </summary>
        public const string DISPLAY_LANGUAGE_TYPE_ENGLISH = "ENGLISH";
        public const string DISPLAY_LANGUAGE_TYPE_RUSSIAN = "RUSSIAN";
        public const string DISPLAY_LANGUAGE_TYPE_DUTCH = "DUTCH";
        public const string DISPLAY_LANGUAGE_TYPE_FRENCH = "FRENCH";
        public const string DISPLAY_LANGUAGE_TYPE_SPAINISH = "SPAINISH";
        public const string DISPLAY_LANGUAGE_TYPE_HUNGARIAN = "HUNGARIAN";
        public const string DISPLAY_LANGUAGE_TYPE_ITALIAN = "ITALIAN";
        public const string DISPLAY_LANGUAGE_TYPE_DANISH = "DANISH";
        public const string DISPLAY_LANGUAGE_TYPE_SWEDISH = "SWEDISH";
        public const string DISPLAY_LANGUAGE_TYPE_NORWEGIAN = "NORWEGIAN";
        public const string DISPLAY_LANGUAGE_TYPE_GERMAN = "GERMAN";
        public const string DISPLAY_LANGUAGE_TYPE_PORTUGUESE_BRAZILIAN = "PORTUGUESE_BRAZILIAN";
        public const string DISPLAY_LANGUAGE_TYPE_JAPANESE = "JAPANESE";
        public const string DISPLAY_LANGUAGE_TYPE_ROMANIA = "ROMANIA";
        public const string DISPLAY_LANGUAGE_TYPE_THAI = "THAI";
        public const string DISPLAY_LANGUAGE_TYPE_GREEK = "GREEK";
        public const string DISPLAY_LANGUAGE_TYPE_POLISH = "POLISH";
        public const string DISPLAY_LANGUAGE_TYPE_TURKISH = "TURKISH";
        public const string DISPLAY_LANGUAGE_TYPE_HINDI = "HINDI";
        public const string DISPLAY_LANGUAGE_TYPE_PORTUGUESE = "PORTUGUESE";
        public const string DISPLAY_LANGUAGE_TYPE_FINNISH = "FINNISH";
        public const string DISPLAY_LANGUAGE_TYPE_LITHUANIAN = "LITHUANIAN";
        public const string DISPLAY_LANGUAGE_TYPE_CZECH = "CZECH";
        public const string DISPLAY_LANGUAGE_TYPE_KOREAN = "KOREAN";
        public const string DISPLAY_LANGUAGE_TYPE_SIMPLIFIED_CHINESE = "SIMPLIFIED_CHINESE";
        public const string DISPLAY_LANGUAGE_TYPE_TRADITIONAL_CHINESE = "TRADITIONAL_CHINESE";
        public const string DISPLAY_LANGUAGE_TYPE_ARABIC = "ARABIC";
        public const string DISPLAY_LANGUAGE_TYPE_HEBREW = "HEBREW";
        public const string DISPLAY_LANGUAGE_TYPE_CATALONIA = "CATALONIA";

        /// <summary>
        /// Twenty-one output-bin texts. FINISHER_TRAY is the leading part of five longer texts (the
        /// A, B and C trays, FINISHER_TRAY_UPPER_LEFT and FINISHER_TRAY_LEFT), and UPPER_LEFT is
        /// the trailing part of FINISHER_TRAY_UPPER_LEFT, so only full equality picks one bin.
        /// </summary>
        public const string OUTPUT_BIN_TYPE_TOP_TRAY = "TOP_TRAY";
        public const string OUTPUT_BIN_TYPE_LEFT_TRAY = "LEFT_TRAY";
        public const string OUTPUT_BIN_TYPE_UPPER_LEFT = "UPPER_LEFT";
        public const string OUTPUT_BIN_TYPE_JOB_SEPARATOR = "JOB_SEPARATOR";
        public const string OUTPUT_BIN_TYPE_JOB_SEPARATOR_RIGHT = "JOB_SEPARATOR_RIGHT";
        public const string OUTPUT_BIN_TYPE_FINISHER_TRAY = "FINISHER_TRAY";
        public const string OUTPUT_BIN_TYPE_FINISHER_TRAY_A = "FINISHER_TRAY_A";
        public const string OUTPUT_BIN_TYPE_FINISHER_TRAY_B = "FINISHER_TRAY_B";
        public const string OUTPUT_BIN_TYPE_FINISHER_TRAY_C = "FINISHER_TRAY_C";
        /// <summary>
        /// The mailbox texts run without gaps from 1 to 7, so "MAILBOX_TRAY_" + n gives a declared
        /// text for n from 1 to 7; n = 8 or n = 0 produces a text that no constant here holds.
        /// </summary>
        public const string OUTPUT_BIN_TYPE_MAILBOX_TRAY_1 = "MAILBOX_TRAY_1";
        public const string OUTPUT_BIN_TYPE_MAILBOX_TRAY_2 = "MAILBOX_TRAY_2";
        public const string OUTPUT_BIN_TYPE_MAILBOX_TRAY_3 = "MAILBOX_TRAY_3";
        public const string OUTPUT_BIN_TYPE_MAILBOX_TRAY_4 = "MAILBOX_TRAY_4";
        public const string OUTPUT_BIN_TYPE_MAILBOX_TRAY_5 = "MAILBOX_TRAY_5";
        public const string OUTPUT_BIN_TYPE_MAILBOX_TRAY_6 = "MAILBOX_TRAY_6";
        public const string OUTPUT_BIN_TYPE_MAILBOX_TRAY_7 = "MAILBOX_TRAY_7";
        public const string OUTPUT_BIN_TYPE_INNER_FINISHER = "INNER_FINISHER";
        public const string OUTPUT_BIN_TYPE_LOWER_LEFT_TRAY = "LOWER_LEFT_TRAY";
        public const string OUTPUT_BIN_TYPE_FINISHER_TRAY_UPPER_LEFT = "FINISHER_TRAY_UPPER_LEFT";
        public const string OUTPUT_BIN_TYPE_FINISHER_TRAY_LEFT = "FINISHER_TRAY_LEFT";
        public const string OUTPUT_BIN_TYPE_REAR_TRAY = "REAR_TRAY";

        /// <summary>
        /// Two output-face texts; neither appears in any other block.
        /// </summary>
        public const string OUTPUT_FACE_TYPE_FACE_UP = "FACE_UP";
        public const string OUTPUT_FACE_TYPE_FACE_DOWN = "FACE_DOWN";

        /// <summary>
        /// OFF is shared with many two- and three-state blocks, and EACH_PAGE is also the text of
        /// STAMP_ADDITIONAL_MODE_TYPE_EACH_PAGE.
        /// </summary>
        public const string FILE_SEPARATION_TYPE_OFF = "OFF";
        public const string FILE_SEPARATION_TYPE_EACH_PAGE = "EACH_PAGE";

        /// <summary>
        /// NORMAL also appears in TONE_TYPE, FONT_WIDTH_TYPE, LDAP_AUTHENTICATION_MODE_TYPE,
        /// FIRST_PRINT_POSITION_TYPE and AUTO_CALIBRATION_TYPE; the two A_ texts differ only in
        /// their last letter.
        /// </summary>
        public const string PDF_TYPE_NORMAL = "NORMAL";
        public const string PDF_TYPE_A_1A = "A_1A";
        public const string PDF_TYPE_A_1B = "A_1B";

        /// <summary>
        /// AUTO plus twenty-nine levels in half steps, declared from the lowest to the highest:
        /// fourteen NEGATIVE texts, NEUTRAL_0, then fourteen POSITIVE texts. Inside the numbers the
        /// underscore takes the place of a decimal point, so NEGATIVE_3_5 sits between NEGATIVE_4
        /// and NEGATIVE_3 in this list. These are texts, so sorting them as strings does not give
        /// this order: "NEGATIVE_1" sorts before "NEGATIVE_7" while sitting after it here.
        /// </summary>
        public const string ADJUST_LEVEL_TYPE_AUTO = "AUTO";
        public const string ADJUST_LEVEL_TYPE_NEGATIVE_7 = "NEGATIVE_7";
        public const string ADJUST_LEVEL_TYPE_NEGATIVE_6_5 = "NEGATIVE_6_5";
        public const string ADJUST_LEVEL_TYPE_NEGATIVE_6 = "NEGATIVE_6";
        public const string ADJUST_LEVEL_TYPE_NEGATIVE_5_5 = "NEGATIVE_5_5";
        public const string ADJUST_LEVEL_TYPE_NEGATIVE_5 = "NEGATIVE_5";
        public const string ADJUST_LEVEL_TYPE_NEGATIVE_4_5 = "NEGATIVE_4_5";
        public const string ADJUST_LEVEL_TYPE_NEGATIVE_4 = "NEGATIVE_4";
        public const string ADJUST_LEVEL_TYPE_NEGATIVE_3_5 = "NEGATIVE_3_5";
        public const string ADJUST_LEVEL_TYPE_NEGATIVE_3 = "NEGATIVE_3";
        public const string ADJUST_LEVEL_TYPE_NEGATIVE_2_5 = "NEGATIVE_2_5";
        public const string ADJUST_LEVEL_TYPE_NEGATIVE_2 = "NEGATIVE_2";
        public const string ADJUST_LEVEL_TYPE_NEGATIVE_1_5 = "NEGATIVE_1_5";
        public const string ADJUST_LEVEL_TYPE_NEGATIVE_1 = "NEGATIVE_1";
        public const string ADJUST_LEVEL_TYPE_NEGATIVE_0_5 = "NEGATIVE_0_5";
        /// <summary>
        /// NEUTRAL_0 is the only level with neither a NEGATIVE nor a POSITIVE prefix; it sits at
        /// the middle of the twenty-nine levels, with fourteen on each side.
        /// </summary>
        public const string ADJUST_LEVEL_TYPE_NEUTRAL_0 = "NEUTRAL_0";
        public const string ADJUST_LEVEL_TYPE_POSITIVE_0_5 = "POSITIVE_0_5";
        public const string ADJUST_LEVEL_TYPE_POSITIVE_1 = "POSITIVE_1";
        public const string ADJUST_LEVEL_TYPE_POSITIVE_1_5 = "POSITIVE_1_5";
        public const string ADJUST_LEVEL_TYPE_POSITIVE_2 = "POSITIVE_2";
        public const string ADJUST_LEVEL_TYPE_POSITIVE_2_5 = "POSITIVE_2_5";
        public const string ADJUST_LEVEL_TYPE_POSITIVE_3 = "POSITIVE_3";
        public const string ADJUST_LEVEL_TYPE_POSITIVE_3_5 = "POSITIVE_3_5";
        public const string ADJUST_LEVEL_TYPE_POSITIVE_4 = "POSITIVE_4";
        public const string ADJUST_LEVEL_TYPE_POSITIVE_4_5 = "POSITIVE_4_5";
        public const string ADJUST_LEVEL_TYPE_POSITIVE_5 = "POSITIVE_5";
        public const string ADJUST_LEVEL_TYPE_POSITIVE_5_5 = "POSITIVE_5_5";
        public const string ADJUST_LEVEL_TYPE_POSITIVE_6 = "POSITIVE_6";
        public const string ADJUST_LEVEL_TYPE_POSITIVE_6_5 = "POSITIVE_6_5";
        public const string ADJUST_LEVEL_TYPE_POSITIVE_7 = "POSITIVE_7";

        /// <summary>
        /// ALL comes first, followed by eight entry kinds. The text ALL also opens
        /// NETWORK_SETTING_ENTRY_TYPE, PRINT_SETTING_ENTRY_TYPE and SYSTEM_SETTING_ENTRY_TYPE, and
        /// SCAN, PRINT, COPY, SEND and FILE recur in other blocks, so an entry text only makes
        /// sense together with the block it was taken from.
        /// </summary>
        public const string JOB_SETTING_ENTRY_TYPE_ALL = "ALL";
        public const string JOB_SETTING_ENTRY_TYPE_JOB_NAME = "JOB_NAME";
        public const string JOB_SETTING_ENTRY_TYPE_SCAN = "SCAN";
        public const string JOB_SETTING_ENTRY_TYPE_PRINT = "PRINT";
        public const string JOB_SETTING_ENTRY_TYPE_FILE = "FILE";
        public const string JOB_SETTING_ENTRY_TYPE_COPY = "COPY";
        public const string JOB_SETTING_ENTRY_TYPE_FINISH = "FINISH";
        public const string JOB_SETTING_ENTRY_TYPE_SEND = "SEND";
        public const string JOB_SETTING_ENTRY_TYPE_SEND_ENCRYPTION = "SEND_ENCRYPTION";

        /// <summary>
        /// Both the name and the text of the triple-DES value begin with an underscore, and the
        /// string sent is "_3DES" with the underscore; IPSEC_IKE_ENCRYPTION_TYPE__3DES holds the
        /// same text.
        /// </summary>
        public const string SEND_ENCRYPTION_TYPE_DES = "DES";
        public const string SEND_ENCRYPTION_TYPE__3DES = "_3DES";
        public const string SEND_ENCRYPTION_TYPE_AES = "AES";

        /// <summary>
        /// NONE plus four texts; the two combined values hold the same two words in opposite order,
        /// so JOB_NUMBER_AND_DATE_TIME and DATE_TIME_AND_JOB_NUMBER are different values, and a
        /// Contains("JOB_NUMBER") test is true for three of the five.
        /// </summary>
        public const string JOB_ADD_INFORMATION_TYPE_NONE = "NONE";
        public const string JOB_ADD_INFORMATION_TYPE_JOB_NUMBER = "JOB_NUMBER";
        public const string JOB_ADD_INFORMATION_TYPE_DATE_TIME = "DATE_TIME";
        public const string JOB_ADD_INFORMATION_TYPE_JOB_NUMBER_AND_DATE_TIME = "JOB_NUMBER_AND_DATE_TIME";
        public const string JOB_ADD_INFORMATION_TYPE_DATE_TIME_AND_JOB_NUMBER = "DATE_TIME_AND_JOB_NUMBER";

        /// <summary>
        /// Two orientation texts that differ only after TOP_EDGE_.
        /// </summary>
        public const string ORIGINAL_ORIENTATION_TYPE_TOP_EDGE_TOP = "TOP_EDGE_TOP";
        public const string ORIGINAL_ORIENTATION_TYPE_TOP_EDGE_LEFT = "TOP_EDGE_LEFT";

        /// <summary>
        /// The unscaled value's text is "_100PERCENT", with a leading underscore and no underscore
        /// before PERCENT, while ZOOM_OUT_TYPE__100_PERCENT holds "_100_PERCENT"; the two are
        /// different strings and cannot stand in for each other. AUTO is shared with many other
        /// blocks.
        /// </summary>
        public const string ENLARGE_REDUCE_TYPE__100PERCENT = "_100PERCENT";
        public const string ENLARGE_REDUCE_TYPE_AUTO = "AUTO";
        public const string ENLARGE_REDUCE_TYPE_ANY = "ANY";
        public const string ENLARGE_REDUCE_TYPE_FIXED_ZOOM = "FIXED_ZOOM";
        public const string ENLARGE_REDUCE_TYPE_LENGTH_AND_BREADTH_INDEPENDENT_ZOOM = "LENGTH_AND_BREADTH_INDEPENDENT_ZOOM";

        /// <summary>
        /// Six scan resolutions declared in ascending order, each written RESOLUTION_ then the two
        /// figures joined by an upper-case X. IMAGE_RESOLUTION_TYPE covers the same figure pairs
        /// with a different spelling, such as "_200X100" against "RESOLUTION_200X100", so a value
        /// from one block cannot be passed where the other is expected without rewriting it.
        /// </summary>
        public const string SCAN_RESOLUTION_TYPE_RESOLUTION_200X100 = "RESOLUTION_200X100";
        public const string SCAN_RESOLUTION_TYPE_RESOLUTION_200X200 = "RESOLUTION_200X200";
        public const string SCAN_RESOLUTION_TYPE_RESOLUTION_200X400 = "RESOLUTION_200X400";
        public const string SCAN_RESOLUTION_TYPE_RESOLUTION_300X300 = "RESOLUTION_300X300";
        public const string SCAN_RESOLUTION_TYPE_RESOLUTION_400X400 = "RESOLUTION_400X400";
        public const string SCAN_RESOLUTION_TYPE_RESOLUTION_600X600 = "RESOLUTION_600X600";

        /// <summary>
        /// Six image kinds. TEXT is the leading part of TEXT_AND_PHOTO, and PRINT_PHOTO and
        /// PRINT_PAPER_PHOTO share both their first and last words, so only whole-text equality
        /// picks the right one; TEXT is also a value of ORIGINAL_IMAGE_COPY_TYPE.
        /// </summary>
        public const string ORIGINAL_IMAGE_TYPE_TEXT = "TEXT";
        public const string ORIGINAL_IMAGE_TYPE_TEXT_AND_PHOTO = "TEXT_AND_PHOTO";
        public const string ORIGINAL_IMAGE_TYPE_PRINT_PAPER_PHOTO = "PRINT_PAPER_PHOTO";
        public const string ORIGINAL_IMAGE_TYPE_PRINT_PHOTO = "PRINT_PHOTO";
        public const string ORIGINAL_IMAGE_TYPE_MAP = "MAP";
        public const string ORIGINAL_IMAGE_TYPE_FOR_OCR = "FOR_OCR";

        /// <summary>
        /// Two texts with no overlap with any other block.
        /// </summary>
        public const string BACK_BORDER_ERASE_TYPE_SAME_SURFACE = "SAME_SURFACE";
        public const string BACK_BORDER_ERASE_TYPE_BACK_NOT_ERASE = "BACK_NOT_ERASE";

        /// <summary>
        /// Five texts, each equal to the SCAN_RESOLUTION_TYPE text for the same figures; this block
        /// has no 300X300 value, so a scan value of RESOLUTION_300X300 matches nothing here.
        /// </summary>
        public const string I_FAX_SEND_RESOLUTION_TYPE_RESOLUTION_200X100 = "RESOLUTION_200X100";
        public const string I_FAX_SEND_RESOLUTION_TYPE_RESOLUTION_200X200 = "RESOLUTION_200X200";
        public const string I_FAX_SEND_RESOLUTION_TYPE_RESOLUTION_200X400 = "RESOLUTION_200X400";
        public const string I_FAX_SEND_RESOLUTION_TYPE_RESOLUTION_400X400 = "RESOLUTION_400X400";
        public const string I_FAX_SEND_RESOLUTION_TYPE_RESOLUTION_600X600 = "RESOLUTION_600X600";

        /// <summary>
        /// FULL_COLOR and BLACK_AND_WHITE are also the texts of PRINTER_COLOR_MODE_TYPE and
        /// COLOR_MODE_TYPE, and AUTO_COLOR is shared with COLOR_MODE_TYPE only, which is why these
        /// three values mean nothing without their block.
        /// </summary>
        public const string COPY_MODE_TYPE_FULL_COLOR = "FULL_COLOR";
        public const string COPY_MODE_TYPE_BLACK_AND_WHITE = "BLACK_AND_WHITE";
        public const string COPY_MODE_TYPE_AUTO_COLOR = "AUTO_COLOR";

        /// <summary>
        /// LEFT_RIGHT here has the same text as _2_IN_1_LAYOUT_TYPE_LEFT_RIGHT; DUPLEX_PRINT_TYPE
        /// expresses duplex with a separate set of texts (SHORT_EDGE_BIND, LONG_EDGE_BIND) that
        /// match neither value here.
        /// </summary>
        public const string DUPLEX_BINDING_TYPE_LEFT_RIGHT = "LEFT_RIGHT";
        public const string DUPLEX_BINDING_TYPE_TOP = "TOP";

        /// <summary>
        /// A C# identifier cannot start with a digit, so these names begin with an underscore; the
        /// texts themselves do not, so the string sent is "LEFT_RIGHT", with no leading underscore
        /// or digit.
        /// </summary>
        public const string _2_IN_1_LAYOUT_TYPE_LEFT_RIGHT = "LEFT_RIGHT";
        public const string _2_IN_1_LAYOUT_TYPE_RIGHT_LEFT = "RIGHT_LEFT";

        /// <summary>
        /// Four layout texts, each naming a start corner followed by the corner placed next, joined
        /// by an underscore; RIGHT_TOP_LEFT_TOP and LEFT_TOP_RIGHT_TOP hold the same words in
        /// reverse order and are different values.
        /// </summary>
        public const string _4_IN_1_LAYOUT_TYPE_LEFT_TOP_RIGHT_TOP = "LEFT_TOP_RIGHT_TOP";
        public const string _4_IN_1_LAYOUT_TYPE_RIGHT_TOP_LEFT_TOP = "RIGHT_TOP_LEFT_TOP";
        public const string _4_IN_1_LAYOUT_TYPE_LEFT_TOP_LEFT_BOTTOM = "LEFT_TOP_LEFT_BOTTOM";
        public const string _4_IN_1_LAYOUT_TYPE_RIGHT_TOP_RIGHT_BOTTOM = "RIGHT_TOP_RIGHT_BOTTOM";

        /// <summary>
        /// NONE plus three line styles; NONE is a common text shared with many blocks.
        /// </summary>
        public const string BOUNDARY_LINE_TYPE_NONE = "NONE";
        public const string BOUNDARY_LINE_TYPE_SOLID_LINE = "SOLID_LINE";
        public const string BOUNDARY_LINE_TYPE_DOTTED_LINE = "DOTTED_LINE";
        public const string BOUNDARY_LINE_TYPE_MARK = "MARK";

        /// <summary>
        /// Three texts that all begin FIT_TO_, so only the full text tells them apart.
        /// </summary>
        public const string JPEG_PRINTING_TYPE_FIT_TO_MEDIA = "FIT_TO_MEDIA";
        public const string JPEG_PRINTING_TYPE_FIT_TO_ORIGINAL_IMAGE = "FIT_TO_ORIGINAL_IMAGE";
        public const string JPEG_PRINTING_TYPE_FIT_TO_OUTPUT_RESOLUTION = "FIT_TO_OUTPUT_RESOLUTION";

        /// <summary>
        /// Thirty-nine size texts, including AUTO and CUSTOM. Sizes whose names would start with a
        /// digit carry a leading underscore in both the name and the text (for example "_8K",
        /// "_16K_R", "_216_X_340"). A size with an _R suffix is a separate value from its base
        /// size, so "A4" and "A4_R" never compare equal.
        /// </summary>
        public const string ORIGINAL_SIZE_TYPE_AUTO = "AUTO";
        public const string ORIGINAL_SIZE_TYPE_A3 = "A3";
        public const string ORIGINAL_SIZE_TYPE_A4 = "A4";
        public const string ORIGINAL_SIZE_TYPE_A4_R = "A4_R";
        public const string ORIGINAL_SIZE_TYPE_A5 = "A5";
        public const string ORIGINAL_SIZE_TYPE_A5_R = "A5_R";
        public const string ORIGINAL_SIZE_TYPE_A6 = "A6";
        public const string ORIGINAL_SIZE_TYPE_B4 = "B4";
        public const string ORIGINAL_SIZE_TYPE_B5 = "B5";
        public const string ORIGINAL_SIZE_TYPE_B5_R = "B5_R";
        public const string ORIGINAL_SIZE_TYPE_B6 = "B6";
        public const string ORIGINAL_SIZE_TYPE_B6_R = "B6_R";
        public const string ORIGINAL_SIZE_TYPE_LEDGER = "LEDGER";
        public const string ORIGINAL_SIZE_TYPE_LETTER = "LETTER";
        public const string ORIGINAL_SIZE_TYPE_LETTER_R = "LETTER_R";
        public const string ORIGINAL_SIZE_TYPE_LEGAL = "LEGAL";
        public const string ORIGINAL_SIZE_TYPE_STATEMENT = "STATEMENT";
        public const string ORIGINAL_SIZE_TYPE_STATEMENT_R = "STATEMENT_R";
        /// <summary>
        /// This text is "_11_X_15", with an underscore between 11 and X, while
        /// MEDIA_SIZE_TYPE__11X_15 holds "_11X_15"; the same sheet is spelled two ways, and a value
        /// copied from one block to the other will not match.
        /// </summary>
        public const string ORIGINAL_SIZE_TYPE__11_X_15 = "_11_X_15";
        public const string ORIGINAL_SIZE_TYPE__8_5_X_13_5 = "_8_5_X_13_5";
        public const string ORIGINAL_SIZE_TYPE_OFICIO_II = "OFICIO_II";
        public const string ORIGINAL_SIZE_TYPE_FOLIO = "FOLIO";
        public const string ORIGINAL_SIZE_TYPE__8K = "_8K";
        public const string ORIGINAL_SIZE_TYPE__16K = "_16K";
        public const string ORIGINAL_SIZE_TYPE__16K_R = "_16K_R";
        public const string ORIGINAL_SIZE_TYPE_HAGAKI = "HAGAKI";
        /// <summary>
        /// OUFUKU_HAGAKI ends with HAGAKI, so an EndsWith or Contains test for HAGAKI is true for
        /// both texts.
        /// </summary>
        public const string ORIGINAL_SIZE_TYPE_OUFUKU_HAGAKI = "OUFUKU_HAGAKI";
        public const string ORIGINAL_SIZE_TYPE_CUSTOM = "CUSTOM";
        public const string ORIGINAL_SIZE_TYPE_ENVELOPE_MONARCH = "ENVELOPE_MONARCH";
        public const string ORIGINAL_SIZE_TYPE_ENVELOPE_10 = "ENVELOPE_10";
        public const string ORIGINAL_SIZE_TYPE_ENVELOPE_9 = "ENVELOPE_9";
        public const string ORIGINAL_SIZE_TYPE_ENVELOPE_6 = "ENVELOPE_6";
        public const string ORIGINAL_SIZE_TYPE_ENVELOPE_DL = "ENVELOPE_DL";
        public const string ORIGINAL_SIZE_TYPE_ENVELOPE_C5 = "ENVELOPE_C5";
        public const string ORIGINAL_SIZE_TYPE_EXECUTIVE = "EXECUTIVE";
        public const string ORIGINAL_SIZE_TYPE_B5_ISO = "B5_ISO";
        public const string ORIGINAL_SIZE_TYPE_YOUKEI_2 = "YOUKEI_2";
        public const string ORIGINAL_SIZE_TYPE_YOUKEI_4 = "YOUKEI_4";
        public const string ORIGINAL_SIZE_TYPE__216_X_340 = "_216_X_340";

        /// <summary>
        /// Three texts; ALL and NONE are shared with other blocks.
        /// </summary>
        public const string AUTO_ORIENTATION_ACTION_TYPE_NONE = "NONE";
        public const string AUTO_ORIENTATION_ACTION_TYPE_ALL = "ALL";
        public const string AUTO_ORIENTATION_ACTION_TYPE_ACCORDING_TO_IMAGE_SIZE = "ACCORDING_TO_IMAGE_SIZE";

        /// <summary>
        /// Both texts recur in SEARCHABLE_PDF_MODE_TYPE, and SPEED_PRIORITY also appears in
        /// SPECIAL_MEDIA_TYPE and HIGH_COMPRESSION_PDF_MODE_TYPE.
        /// </summary>
        public const string DOCUMENT_PROCESSOR_COPY_MODE_TYPE_QUALITY_PRIORITY = "QUALITY_PRIORITY";
        public const string DOCUMENT_PROCESSOR_COPY_MODE_TYPE_SPEED_PRIORITY = "SPEED_PRIORITY";

        /// <summary>
        /// Eleven copy image kinds. TEXT is shared with ORIGINAL_IMAGE_TYPE, CUSTOM1 and CUSTOM2
        /// are shared with MEDIA_TYPE, and TEXT is the leading part of TEXT_FINE_LINE, so compare
        /// whole texts.
        /// </summary>
        public const string ORIGINAL_IMAGE_COPY_TYPE_TEXT_AND_PHOTO_PRINTER = "TEXT_AND_PHOTO_PRINTER";
        public const string ORIGINAL_IMAGE_COPY_TYPE_TEXT_AND_PHOTO_MAGAZINE = "TEXT_AND_PHOTO_MAGAZINE";
        public const string ORIGINAL_IMAGE_COPY_TYPE_PHOTO_PRINTER = "PHOTO_PRINTER";
        public const string ORIGINAL_IMAGE_COPY_TYPE_PHOTO_MAGAZINE = "PHOTO_MAGAZINE";
        public const string ORIGINAL_IMAGE_COPY_TYPE_PHOTO_PHOTO_PAPER = "PHOTO_PHOTO_PAPER";
        public const string ORIGINAL_IMAGE_COPY_TYPE_TEXT = "TEXT";
        public const string ORIGINAL_IMAGE_COPY_TYPE_TEXT_FINE_LINE = "TEXT_FINE_LINE";
        public const string ORIGINAL_IMAGE_COPY_TYPE_GRAPHIC_MAP_PRINTER = "GRAPHIC_MAP_PRINTER";
        public const string ORIGINAL_IMAGE_COPY_TYPE_GRAPHIC_MAP_MAGAZINE = "GRAPHIC_MAP_MAGAZINE";
        public const string ORIGINAL_IMAGE_COPY_TYPE_CUSTOM1 = "CUSTOM1";
        public const string ORIGINAL_IMAGE_COPY_TYPE_CUSTOM2 = "CUSTOM2";

        /// <summary>
        /// Three states using OFF as the empty choice; NONE_AUTO_MANUAL_TYPE uses NONE for that
        /// slot instead, so the two blocks cannot be checked against each other's first value.
        /// </summary>
        public const string BACKGROUND_ADJUST_TYPE_OFF = "OFF";
        public const string BACKGROUND_ADJUST_TYPE_AUTO = "AUTO";
        public const string BACKGROUND_ADJUST_TYPE_MANUAL = "MANUAL";

        /// <summary>
        /// Thirty-five entry texts with ALL first. IPV4 and IPV6 have the same texts as IP_TYPE,
        /// EMAIL and FTP also appear in SEND_DESTINATION_TYPE, and DSM also appears in
        /// DSM_CLIENT_CERTIFICATE_TYPE. IPV4 is the leading part of IPV4_FILTER and IPP of IPPS, so
        /// whole-text equality is needed to select one entry.
        /// </summary>
        public const string NETWORK_SETTING_ENTRY_TYPE_ALL = "ALL";
        public const string NETWORK_SETTING_ENTRY_TYPE_TCPIP_GENERAL = "TCPIP_GENERAL";
        public const string NETWORK_SETTING_ENTRY_TYPE_IPV4 = "IPV4";
        public const string NETWORK_SETTING_ENTRY_TYPE_IPV4_FILTER = "IPV4_FILTER";
        public const string NETWORK_SETTING_ENTRY_TYPE_IPV6 = "IPV6";
        public const string NETWORK_SETTING_ENTRY_TYPE_IPV6_FILTER = "IPV6_FILTER";
        public const string NETWORK_SETTING_ENTRY_TYPE_NETBEUI = "NETBEUI";
        public const string NETWORK_SETTING_ENTRY_TYPE_NETWARE = "NETWARE";
        public const string NETWORK_SETTING_ENTRY_TYPE_LOGICAL_PRINTER = "LOGICAL_PRINTER";
        public const string NETWORK_SETTING_ENTRY_TYPE_IPP = "IPP";
        public const string NETWORK_SETTING_ENTRY_TYPE_IPPS = "IPPS";
        public const string NETWORK_SETTING_ENTRY_TYPE_APPLETALK = "APPLETALK";
        public const string NETWORK_SETTING_ENTRY_TYPE_POP3 = "POP3";
        public const string NETWORK_SETTING_ENTRY_TYPE_POP3_USERS = "POP3_USERS";
        public const string NETWORK_SETTING_ENTRY_TYPE_SMTP = "SMTP";
        public const string NETWORK_SETTING_ENTRY_TYPE_EMAIL = "EMAIL";
        public const string NETWORK_SETTING_ENTRY_TYPE_SMB = "SMB";
        public const string NETWORK_SETTING_ENTRY_TYPE_FTP = "FTP";
        public const string NETWORK_SETTING_ENTRY_TYPE_LDAP = "LDAP";
        public const string NETWORK_SETTING_ENTRY_TYPE_SNTP = "SNTP";
        public const string NETWORK_SETTING_ENTRY_TYPE_SNMP_V1_V2C = "SNMP_V1_V2C";
        public const string NETWORK_SETTING_ENTRY_TYPE_SNMP_V3 = "SNMP_V3";
        public const string NETWORK_SETTING_ENTRY_TYPE_WSD_SCAN = "WSD_SCAN";
        public const string NETWORK_SETTING_ENTRY_TYPE_WSD_PRINT = "WSD_PRINT";
        public const string NETWORK_SETTING_ENTRY_TYPE_SECURE_PROTOCOLS = "SECURE_PROTOCOLS";
        public const string NETWORK_SETTING_ENTRY_TYPE_IEEE_802_1X = "IEEE_802_1X";
        public const string NETWORK_SETTING_ENTRY_TYPE_IPSEC = "IPSEC";
        public const string NETWORK_SETTING_ENTRY_TYPE_IPSEC_RULES = "IPSEC_RULES";
        public const string NETWORK_SETTING_ENTRY_TYPE_LPD = "LPD";
        /// <summary>
        /// RAW here differs from the filter blocks' RAW_PORT text, so a value from one cannot be
        /// looked up in the other.
        /// </summary>
        public const string NETWORK_SETTING_ENTRY_TYPE_RAW = "RAW";
        public const string NETWORK_SETTING_ENTRY_TYPE_THINPRINT = "THINPRINT";
        public const string NETWORK_SETTING_ENTRY_TYPE_HTTP = "HTTP";
        public const string NETWORK_SETTING_ENTRY_TYPE_ENHANCED_WSD = "ENHANCED_WSD";
        public const string NETWORK_SETTING_ENTRY_TYPE_FTP_SERVER = "FTP_SERVER";
        public const string NETWORK_SETTING_ENTRY_TYPE_DSM = "DSM";

        /// <summary>
        /// AUTO and five link speeds; speed names start with a digit and so keep a leading
        /// underscore in both name and text, and the _1000BASE value is the only one without a HALF
        /// or FULL suffix.
        /// </summary>
        public const string ETHER_MODE_TYPE_AUTO = "AUTO";
        public const string ETHER_MODE_TYPE__10BASE_HALF = "_10BASE_HALF";
        public const string ETHER_MODE_TYPE__10BASE_FULL = "_10BASE_FULL";
        public const string ETHER_MODE_TYPE__100BASE_HALF = "_100BASE_HALF";
        public const string ETHER_MODE_TYPE__100BASE_FULL = "_100BASE_FULL";
        public const string ETHER_MODE_TYPE__1000BASE = "_1000BASE";

        /// <summary>
        /// The Ether_II name uses an underscore but its text is "Ether-II", in mixed case with a
        /// hyphen; it is the only text in this block that is not all upper case, so a comparison
        /// that upper-cases input first never matches it.
        /// </summary>
        public const string NETWARE_FRAME_TYPE_AUTO = "AUTO";
        public const string NETWARE_FRAME_TYPE__802_3 = "_802_3";
        public const string NETWARE_FRAME_TYPE_Ether_II = "Ether-II";
        public const string NETWARE_FRAME_TYPE_SNAP = "SNAP";
        public const string NETWARE_FRAME_TYPE__802_2 = "_802_2";

        /// <summary>
        /// The EAP_TLS name holds the text "EAP-TLS" with a hyphen, while EAP_TTLS and EAP_FAST
        /// keep underscores in their texts, so the name of a constant is not a reliable guide to
        /// the string it holds.
        /// </summary>
        public const string IEEE_802_1X_AUTHENTICATION_TYPE_EAP_TLS = "EAP-TLS";
        public const string IEEE_802_1X_AUTHENTICATION_TYPE_PEAP = "PEAP";
        public const string IEEE_802_1X_AUTHENTICATION_TYPE_EAP_TTLS = "EAP_TTLS";
        public const string IEEE_802_1X_AUTHENTICATION_TYPE_EAP_FAST = "EAP_FAST";

        /// <summary>
        /// Two match modes that share the _MATCH ending.
        /// </summary>
        public const string IEEE_802_1X_COMMON_NAME_CHECK_TYPE_EXACTLY_MATCH = "EXACTLY_MATCH";
        public const string IEEE_802_1X_COMMON_NAME_CHECK_TYPE_PARTIAL_MATCH = "PARTIAL_MATCH";

        /// <summary>
        /// Nine protocol texts for the IPv4 filter. RAW_PORT differs from the RAW entry text in
        /// NETWORK_SETTING_ENTRY_TYPE, and HTTP is the leading part of HTTPS as IPP is of IPPS.
        /// </summary>
        public const string IPV4_FILTER_PROTOCOL_TYPE_LPD = "LPD";
        public const string IPV4_FILTER_PROTOCOL_TYPE_FTP = "FTP";
        public const string IPV4_FILTER_PROTOCOL_TYPE_IPP = "IPP";
        public const string IPV4_FILTER_PROTOCOL_TYPE_HTTP = "HTTP";
        public const string IPV4_FILTER_PROTOCOL_TYPE_RAW_PORT = "RAW_PORT";
        public const string IPV4_FILTER_PROTOCOL_TYPE_SNMP = "SNMP";
        public const string IPV4_FILTER_PROTOCOL_TYPE_IPPS = "IPPS";
        public const string IPV4_FILTER_PROTOCOL_TYPE_HTTPS = "HTTPS";
        public const string IPV4_FILTER_PROTOCOL_TYPE_THINPRINT = "THINPRINT";

        /// <summary>
        /// The same nine texts as the IPv4 filter block, in the same order; since every text
        /// matches its IPv4 twin, the string alone cannot show which filter list a value was meant
        /// for.
        /// </summary>
        public const string IPV6_FILTER_PROTOCOL_TYPE_LPD = "LPD";
        public const string IPV6_FILTER_PROTOCOL_TYPE_FTP = "FTP";
        public const string IPV6_FILTER_PROTOCOL_TYPE_IPP = "IPP";
        public const string IPV6_FILTER_PROTOCOL_TYPE_HTTP = "HTTP";
        public const string IPV6_FILTER_PROTOCOL_TYPE_RAW_PORT = "RAW_PORT";
        public const string IPV6_FILTER_PROTOCOL_TYPE_SNMP = "SNMP";
        public const string IPV6_FILTER_PROTOCOL_TYPE_IPPS = "IPPS";
        public const string IPV6_FILTER_PROTOCOL_TYPE_HTTPS = "HTTPS";
        public const string IPV6_FILTER_PROTOCOL_TYPE_THINPRINT = "THINPRINT";

        /// <summary>
        /// Two restriction texts; each must be sent exactly as written here, because neither one
        /// shares its text with any other block.
        /// </summary>
        public const string IPSEC_RESTRICTION_TYPE_DENNY = "DENNY";
        public const string IPSEC_RESTRICTION_TYPE_ALLOW = "ALLOW";

        /// <summary>
        /// Same texts as the IPV4 and IPV6 entries of NETWORK_SETTING_ENTRY_TYPE.
        /// </summary>
        public const string IP_TYPE_IPV4 = "IPV4";
        public const string IP_TYPE_IPV6 = "IPV6";

        /// <summary>
        /// DEFAULT and ADVANCED appear in no other block.
        /// </summary>
        public const string IPSEC_IKE_PHASE_TYPE_DEFAULT = "DEFAULT";
        public const string IPSEC_IKE_PHASE_TYPE_ADVANCED = "ADVANCED";

        /// <summary>
        /// Twelve hash texts. The three AES_GCM texts are identical to three texts in
        /// IPSEC_IKE_ENCRYPTION_TYPE, and MD5 and SHA1 are identical to SNMP_V3_HASH_TYPE, so a
        /// text shared by both blocks gives no hint which list it came from.
        /// </summary>
        public const string IPSEC_IKE_HASH_TYPE_MD5 = "MD5";
        public const string IPSEC_IKE_HASH_TYPE_SHA1 = "SHA1";
        public const string IPSEC_IKE_HASH_TYPE_SHA256 = "SHA256";
        public const string IPSEC_IKE_HASH_TYPE_SHA384 = "SHA384";
        public const string IPSEC_IKE_HASH_TYPE_SHA512 = "SHA512";
        public const string IPSEC_IKE_HASH_TYPE_AES_XCBC = "AES_XCBC";
        public const string IPSEC_IKE_HASH_TYPE_AES_GCM_128 = "AES_GCM_128";
        public const string IPSEC_IKE_HASH_TYPE_AES_GCM_192 = "AES_GCM_192";
        public const string IPSEC_IKE_HASH_TYPE_AES_GCM_256 = "AES_GCM_256";
        public const string IPSEC_IKE_HASH_TYPE_AES_GMAC_128 = "AES_GMAC_128";
        public const string IPSEC_IKE_HASH_TYPE_AES_GMAC_192 = "AES_GMAC_192";
        public const string IPSEC_IKE_HASH_TYPE_AES_GMAC_256 = "AES_GMAC_256";

        /// <summary>
        /// Eight encryption texts. The triple-DES one keeps its leading underscore in the text
        /// ("_3DES"), AES is shared with SEND_ENCRYPTION_TYPE and SNMP_V3_ENCRYPTION_TYPE, and AES
        /// is the leading part of every other AES text here, so prefix tests select several values.
        /// </summary>
        public const string IPSEC_IKE_ENCRYPTION_TYPE__3DES = "_3DES";
        public const string IPSEC_IKE_ENCRYPTION_TYPE_AES = "AES";
        public const string IPSEC_IKE_ENCRYPTION_TYPE_AES_CBC_192 = "AES_CBC_192";
        public const string IPSEC_IKE_ENCRYPTION_TYPE_AES_CBC_256 = "AES_CBC_256";
        public const string IPSEC_IKE_ENCRYPTION_TYPE_AES_GCM_128 = "AES_GCM_128";
        public const string IPSEC_IKE_ENCRYPTION_TYPE_AES_GCM_192 = "AES_GCM_192";
        public const string IPSEC_IKE_ENCRYPTION_TYPE_AES_GCM_256 = "AES_GCM_256";
        public const string IPSEC_IKE_ENCRYPTION_TYPE_AES_CTR = "AES_CTR";

        /// <summary>
        /// Thirteen group texts in two families, MOD_P and ECP. MOD_P1024 is the leading part of
        /// MOD_P1024_S160, and MOD_P2048 of the two S-suffixed 2048 texts, so only whole-text
        /// equality picks one group.
        /// </summary>
        public const string IPSEC_IKE_DIFFIE_HELLMAN_TYPE_MOD_P768 = "MOD_P768";
        public const string IPSEC_IKE_DIFFIE_HELLMAN_TYPE_MOD_P1024 = "MOD_P1024";
        public const string IPSEC_IKE_DIFFIE_HELLMAN_TYPE_MOD_P1536 = "MOD_P1536";
        public const string IPSEC_IKE_DIFFIE_HELLMAN_TYPE_MOD_P2048 = "MOD_P2048";
        public const string IPSEC_IKE_DIFFIE_HELLMAN_TYPE_MOD_P4096 = "MOD_P4096";
        public const string IPSEC_IKE_DIFFIE_HELLMAN_TYPE_MOD_P6144 = "MOD_P6144";
        public const string IPSEC_IKE_DIFFIE_HELLMAN_TYPE_MOD_P8192 = "MOD_P8192";
        public const string IPSEC_IKE_DIFFIE_HELLMAN_TYPE_ECP_256 = "ECP_256";
        public const string IPSEC_IKE_DIFFIE_HELLMAN_TYPE_ECP_384 = "ECP_384";
        public const string IPSEC_IKE_DIFFIE_HELLMAN_TYPE_ECP_521 = "ECP_521";
        public const string IPSEC_IKE_DIFFIE_HELLMAN_TYPE_MOD_P1024_S160 = "MOD_P1024_S160";
        public const string IPSEC_IKE_DIFFIE_HELLMAN_TYPE_MOD_P2048_S224 = "MOD_P2048_S224";
        public const string IPSEC_IKE_DIFFIE_HELLMAN_TYPE_MOD_P2048_S256 = "MOD_P2048_S256";

        /// <summary>
        /// ESP and AH appear in no other block.
        /// </summary>
        public const string IPSEC_IKE_PROTOCOL_TYPE_ESP = "ESP";
        public const string IPSEC_IKE_PROTOCOL_TYPE_AH = "AH";

        /// <summary>
        /// Two authentication texts; CERTIFICATE is not reused elsewhere.
        /// </summary>
        public const string IPSEC_IKE_AUTHENTICATION_TYPE_PRE_SHARED = "PRE_SHARED";
        public const string IPSEC_IKE_AUTHENTICATION_TYPE_CERTIFICATE = "CERTIFICATE";

        /// <summary>
        /// OFF plus two filter actions, REJECT and PERMIT, that occur in no other block.
        /// </summary>
        public const string EMAIL_DOMAIN_RESTRICTION_TYPE_OFF = "OFF";
        public const string EMAIL_DOMAIN_RESTRICTION_TYPE_REJECT = "REJECT";
        public const string EMAIL_DOMAIN_RESTRICTION_TYPE_PERMIT = "PERMIT";

        /// <summary>
        /// Three texts declared as ON, POP_BEFORE_SMTP, OFF; the order differs from ON_OFF_TYPE,
        /// where OFF comes first, which is one more reason to compare text rather than position.
        /// </summary>
        public const string SMTP_AUTHENTICATION_PROTOCOL_TYPE_ON = "ON";
        public const string SMTP_AUTHENTICATION_PROTOCOL_TYPE_POP_BEFORE_SMTP = "POP_BEFORE_SMTP";
        public const string SMTP_AUTHENTICATION_PROTOCOL_TYPE_OFF = "OFF";

        /// <summary>
        /// Three numbered account texts, one IFAX account and OTHER; "POP3_ACCOUNT_" + n gives a
        /// declared text only for n from 1 to 3.
        /// </summary>
        public const string SMTP_AUTHENTICATE_AS_TYPE_POP3_ACCOUNT_1 = "POP3_ACCOUNT_1";
        public const string SMTP_AUTHENTICATE_AS_TYPE_POP3_ACCOUNT_2 = "POP3_ACCOUNT_2";
        public const string SMTP_AUTHENTICATE_AS_TYPE_POP3_ACCOUNT_3 = "POP3_ACCOUNT_3";
        public const string SMTP_AUTHENTICATE_AS_TYPE_POP3_ACCOUNT_IFAX = "POP3_ACCOUNT_IFAX";
        public const string SMTP_AUTHENTICATE_AS_TYPE_OTHER = "OTHER";

        /// <summary>
        /// Same texts as the MD5 and SHA1 values of IPSEC_IKE_HASH_TYPE; SHA1 also appears in
        /// SECURE_PROTOCOLS_HASH_TYPE.
        /// </summary>
        public const string SNMP_V3_HASH_TYPE_MD5 = "MD5";
        public const string SNMP_V3_HASH_TYPE_SHA1 = "SHA1";

        /// <summary>
        /// DES and AES match SEND_ENCRYPTION_TYPE's texts; this block has no triple-DES value.
        /// </summary>
        public const string SNMP_V3_ENCRYPTION_TYPE_DES = "DES";
        public const string SNMP_V3_ENCRYPTION_TYPE_AES = "AES";

        /// <summary>
        /// The NON-SECURE text uses a hyphen although its name uses an underscore. Because "SECURE"
        /// is the tail of "NON-SECURE", a Contains or EndsWith test for SECURE is true for both
        /// values; compare whole texts.
        /// </summary>
        public const string SECURITY_POLICY_TYPE_SECURE = "SECURE";
        public const string SECURITY_POLICY_TYPE_NON_SECURE = "NON-SECURE";

        /// <summary>
        /// LDAP encryption states; the two active ones carry an LDAP_ prefix, so they never equal
        /// the OVER_SSL or TLS texts of SSL_ENCRYPTION_TYPE even though they name similar choices.
        /// </summary>
        public const string LDAP_ENCRYPTION_TYPE_OFF = "OFF";
        public const string LDAP_ENCRYPTION_TYPE_LDAP_OVER_SSL = "LDAP_OVER_SSL";
        public const string LDAP_ENCRYPTION_TYPE_LDAP_V3_TLS = "LDAP_V3_TLS";

        /// <summary>
        /// Two name-order texts with no overlap elsewhere.
        /// </summary>
        public const string LDAP_DISPLAY_MODE_TYPE_FIRST_NAME = "FIRST_NAME";
        public const string LDAP_DISPLAY_MODE_TYPE_FAMILY_NAME = "FAMILY_NAME";

        /// <summary>
        /// NORMAL is shared with several other blocks; SASL is not.
        /// </summary>
        public const string LDAP_AUTHENTICATION_MODE_TYPE_NORMAL = "NORMAL";
        public const string LDAP_AUTHENTICATION_MODE_TYPE_SASL = "SASL";

        /// <summary>
        /// OFF, OVER_SSL and TLS; only OFF is shared with LDAP_ENCRYPTION_TYPE, whose other values
        /// are spelled differently.
        /// </summary>
        public const string SSL_ENCRYPTION_TYPE_OFF = "OFF";
        public const string SSL_ENCRYPTION_TYPE_OVER_SSL = "OVER_SSL";
        public const string SSL_ENCRYPTION_TYPE_TLS = "TLS";

        /// <summary>
        /// Three numbered texts; "EMAIL_INFORMATION_" + n is declared only for n from 1 to 3.
        /// </summary>
        public const string EMAIL_SELECT_INFORMATION_TYPE_EMAIL_INFORMATION_1 = "EMAIL_INFORMATION_1";
        public const string EMAIL_SELECT_INFORMATION_TYPE_EMAIL_INFORMATION_2 = "EMAIL_INFORMATION_2";
        public const string EMAIL_SELECT_INFORMATION_TYPE_EMAIL_INFORMATION_3 = "EMAIL_INFORMATION_3";

        /// <summary>
        /// DSM here has the same text as the DSM entry of NETWORK_SETTING_ENTRY_TYPE.
        /// </summary>
        public const string DSM_CLIENT_CERTIFICATE_TYPE_CA = "CA";
        public const string DSM_CLIENT_CERTIFICATE_TYPE_DSM = "DSM";

        /// <summary>
        /// Two IKE versions plus MANUAL, whose text also appears in BACKGROUND_ADJUST_TYPE and
        /// NONE_AUTO_MANUAL_TYPE.
        /// </summary>
        public const string IPSEC_KEY_MANAGEMENT_TYPE_IKE_V1 = "IKE_V1";
        public const string IPSEC_KEY_MANAGEMENT_TYPE_IKE_V2 = "IKE_V2";
        public const string IPSEC_KEY_MANAGEMENT_TYPE_MANUAL = "MANUAL";

        /// <summary>
        /// Two mode texts not used by any other block.
        /// </summary>
        public const string IPSEC_CAPSULATION_MODE_TYPE_TRANSPORT = "TRANSPORT";
        public const string IPSEC_CAPSULATION_MODE_TYPE_TUNNEL = "TUNNEL";

        /// <summary>
        /// Five identity kinds; EMAIL is shared with NETWORK_SETTING_ENTRY_TYPE,
        /// SEND_DESTINATION_TYPE and STORE_SENDING_ORIGINAL_IMAGE_STORE_METHOD_TYPE.
        /// </summary>
        public const string IPSEC_IKE_AUTHENTICATION_ID_TYPE_DISTINGUISHED_NAME = "DISTINGUISHED_NAME";
        public const string IPSEC_IKE_AUTHENTICATION_ID_TYPE_IP_ADDRESS = "IP_ADDRESS";
        public const string IPSEC_IKE_AUTHENTICATION_ID_TYPE_FQDN = "FQDN";
        public const string IPSEC_IKE_AUTHENTICATION_ID_TYPE_EMAIL = "EMAIL";
        public const string IPSEC_IKE_AUTHENTICATION_ID_TYPE_KEY_ID = "KEY_ID";

        /// <summary>
        /// HEX here has the same text as IPSEC_IKE_MANUAL_KEY_FORMAT_TYPE_HEX.
        /// </summary>
        public const string IPSEC_IKE_SPI_FORMAT_TYPE_DEC = "DEC";
        public const string IPSEC_IKE_SPI_FORMAT_TYPE_HEX = "HEX";

        /// <summary>
        /// ASCII here is a standalone text; it is only the leading part of the numbered
        /// CHARACTER_INPUT_TYPE texts such as ASCII_1, never equal to them.
        /// </summary>
        public const string IPSEC_IKE_MANUAL_KEY_FORMAT_TYPE_ASCII = "ASCII";
        public const string IPSEC_IKE_MANUAL_KEY_FORMAT_TYPE_HEX = "HEX";

        /// <summary>
        /// Three version texts; the first names two protocol versions in one text, so one value
        /// covers both and cannot be split into separate choices.
        /// </summary>
        public const string SECURE_PROTOCOLS_TLS_VERSION_TYPE_SSL3_0_TLS1_0 = "SSL3_0_TLS1_0";
        public const string SECURE_PROTOCOLS_TLS_VERSION_TYPE_TLS1_1 = "TLS1_1";
        public const string SECURE_PROTOCOLS_TLS_VERSION_TYPE_TLS1_2 = "TLS1_2";

        /// <summary>
        /// Two hash families; SHA1 recurs in other hash blocks, SHA2 does not.
        /// </summary>
        public const string SECURE_PROTOCOLS_HASH_TYPE_SHA1 = "SHA1";
        public const string SECURE_PROTOCOLS_HASH_TYPE_SHA2 = "SHA2";

        /// <summary>
        /// Four inner protocols; MSCHAP is the leading part of MSCHAPV2, so prefix matching cannot
        /// pick between them.
        /// </summary>
        public const string IEEE_802_1X_INNER_PROTOCOL_TYPE_MSCHAPV2 = "MSCHAPV2";
        public const string IEEE_802_1X_INNER_PROTOCOL_TYPE_MSCHAP = "MSCHAP";
        public const string IEEE_802_1X_INNER_PROTOCOL_TYPE_CHAP = "CHAP";
        public const string IEEE_802_1X_INNER_PROTOCOL_TYPE_PAP = "PAP";

        /// <summary>
        /// ALL plus four entry kinds; the remaining texts all start with COPY_SETTING or PRINTER_,
        /// the latter three differing only after that prefix.
        /// </summary>
        public const string PRINT_SETTING_ENTRY_TYPE_ALL = "ALL";
        public const string PRINT_SETTING_ENTRY_TYPE_COPY_SETTING = "COPY_SETTING";
        public const string PRINT_SETTING_ENTRY_TYPE_PRINTER_EMULATION = "PRINTER_EMULATION";
        public const string PRINT_SETTING_ENTRY_TYPE_PRINTER_PAGE_SET = "PRINTER_PAGE_SET";
        public const string PRINT_SETTING_ENTRY_TYPE_PRINTER_SYSTEM = "PRINTER_SYSTEM";

        /// <summary>
        /// Eight pen colours with the same eight texts as FONT_COLOR_TYPE, declared in a different
        /// order; the two blocks match only by text.
        /// </summary>
        public const string PEN_COLOR_TYPE_BLACK = "BLACK";
        public const string PEN_COLOR_TYPE_RED = "RED";
        public const string PEN_COLOR_TYPE_GREEN = "GREEN";
        public const string PEN_COLOR_TYPE_YELLOW = "YELLOW";
        public const string PEN_COLOR_TYPE_BLUE = "BLUE";
        public const string PEN_COLOR_TYPE_MAGENTA = "MAGENTA";
        public const string PEN_COLOR_TYPE_CYAN = "CYAN";
        public const string PEN_COLOR_TYPE_WHITE = "WHITE";

        /// <summary>
        /// Eight size texts, none of which appears in ORIGINAL_SIZE_TYPE or MEDIA_SIZE_TYPE, so a
        /// value from this block cannot be looked up in either of them.
        /// </summary>
        public const string PAPER_SIZE_TYPE_A2 = "A2";
        public const string PAPER_SIZE_TYPE_A1 = "A1";
        public const string PAPER_SIZE_TYPE_A0 = "A0";
        public const string PAPER_SIZE_TYPE_B3 = "B3";
        public const string PAPER_SIZE_TYPE_B2 = "B2";
        public const string PAPER_SIZE_TYPE_B1 = "B1";
        public const string PAPER_SIZE_TYPE_B0 = "B0";
        public const string PAPER_SIZE_TYPE_SPSZ = "SPSZ";

        /// <summary>
        /// NORMAL is shared with several blocks; WIDE is not.
        /// </summary>
        public const string FONT_WIDTH_TYPE_NORMAL = "NORMAL";
        public const string FONT_WIDTH_TYPE_WIDE = "WIDE";

        /// <summary>
        /// "_100_PERCENT" comes first and the other five follow in ascending numeric order of their
        /// names; every text keeps its leading underscore and an underscore before PERCENT, unlike
        /// ENLARGE_REDUCE_TYPE__100PERCENT.
        /// </summary>
        public const string ZOOM_OUT_TYPE__100_PERCENT = "_100_PERCENT";
        public const string ZOOM_OUT_TYPE__70_PERCENT = "_70_PERCENT";
        public const string ZOOM_OUT_TYPE__81_PERCENT = "_81_PERCENT";
        public const string ZOOM_OUT_TYPE__86_PERCENT = "_86_PERCENT";
        public const string ZOOM_OUT_TYPE__94_PERCENT = "_94_PERCENT";
        public const string ZOOM_OUT_TYPE__98_PERCENT = "_98_PERCENT";

        /// <summary>
        /// Two orientation texts; they share nothing with ORIGINAL_ORIENTATION_TYPE, which uses
        /// TOP_EDGE_ texts.
        /// </summary>
        public const string ORIENTATION_TYPE_PORTRAIT = "PORTRAIT";
        public const string ORIENTATION_TYPE_LANDSCAPE = "LANDSCAPE";

        /// <summary>
        /// Three line-feed actions; CARRIAGE_RETURN_AND_LINE_FEED has the same text as the matching
        /// CARRIAGE_RETURN_TYPE value, so a shared text cannot show which of the two settings it
        /// was read for.
        /// </summary>
        public const string LINE_FEED_ACTION_TYPE_LINE_FEED_ONLY = "LINE_FEED_ONLY";
        public const string LINE_FEED_ACTION_TYPE_CARRIAGE_RETURN_AND_LINE_FEED = "CARRIAGE_RETURN_AND_LINE_FEED";
        public const string LINE_FEED_ACTION_TYPE_IGNORE_LINE_FEED = "IGNORE_LINE_FEED";

        /// <summary>
        /// Three carriage-return actions; the middle one is shared with LINE_FEED_ACTION_TYPE.
        /// </summary>
        public const string CARRIAGE_RETURN_TYPE_CARRIAGE_RETURN_ONLY = "CARRIAGE_RETURN_ONLY";
        public const string CARRIAGE_RETURN_TYPE_CARRIAGE_RETURN_AND_LINE_FEED = "CARRIAGE_RETURN_AND_LINE_FEED";
        public const string CARRIAGE_RETURN_TYPE_IGNORE_CARRIAGE_RETURN = "IGNORE_CARRIAGE_RETURN";

        /// <summary>
        /// NORMAL and FINE; NORMAL recurs in several other blocks.
        /// </summary>
        public const string TONE_TYPE_NORMAL = "NORMAL";
        public const string TONE_TYPE_FINE = "FINE";

        /// <summary>
        /// OFF plus two binding edges, spelled differently from DUPLEX_BINDING_TYPE's LEFT_RIGHT
        /// and TOP, so values cannot be passed between the two blocks unchanged.
        /// </summary>
        public const string DUPLEX_PRINT_TYPE_OFF = "OFF";
        public const string DUPLEX_PRINT_TYPE_SHORT_EDGE_BIND = "SHORT_EDGE_BIND";
        public const string DUPLEX_PRINT_TYPE_LONG_EDGE_BIND = "LONG_EDGE_BIND";

        /// <summary>
        /// Both texts also appear in COPY_MODE_TYPE and COLOR_MODE_TYPE; this block has no
        /// automatic value.
        /// </summary>
        public const string PRINTER_COLOR_MODE_TYPE_BLACK_AND_WHITE = "BLACK_AND_WHITE";
        public const string PRINTER_COLOR_MODE_TYPE_FULL_COLOR = "FULL_COLOR";

        /// <summary>
        /// Four resolution texts. FINE_1200 and FAST_1200 share the same figure and differ only in
        /// their first word, while the two lower resolutions begin with a digit and so carry a
        /// leading underscore in both name and text ("_600", "_300").
        /// </summary>
        public const string PRINTER_RESOLUTION_TYPE_FINE_1200 = "FINE_1200";
        public const string PRINTER_RESOLUTION_TYPE_FAST_1200 = "FAST_1200";
        public const string PRINTER_RESOLUTION_TYPE__600 = "_600";
        public const string PRINTER_RESOLUTION_TYPE__300 = "_300";

        /// <summary>
        /// OFF plus four periods whose texts keep a leading underscore and have no underscore
        /// between number and unit ("_1HOUR"); OFF_MODE_TIMER_TYPE writes "_1_HOUR", so the two
        /// blocks never share a period text.
        /// </summary>
        public const string STORED_DATA_AUTO_DELETION_TYPE_OFF = "OFF";
        public const string STORED_DATA_AUTO_DELETION_TYPE__1HOUR = "_1HOUR";
        public const string STORED_DATA_AUTO_DELETION_TYPE__4HOUR = "_4HOUR";
        public const string STORED_DATA_AUTO_DELETION_TYPE__1DAY = "_1DAY";
        public const string STORED_DATA_AUTO_DELETION_TYPE__1WEEK = "_1WEEK";

        /// <summary>
        /// STANDARD plus two numbered priorities; STANDARD is shared with LCD_BACKLIGHT_TYPE and
        /// HIGHLANDS_MODE_TYPE.
        /// </summary>
        public const string MP_TRAY_FEED_BEHAVIOR_TYPE_STANDARD = "STANDARD";
        public const string MP_TRAY_FEED_BEHAVIOR_TYPE_PRIORITIZE_MP_TRAY_1 = "PRIORITIZE_MP_TRAY_1";
        public const string MP_TRAY_FEED_BEHAVIOR_TYPE_PRIORITIZE_MP_TRAY_2 = "PRIORITIZE_MP_TRAY_2";

        /// <summary>
        /// OFF plus two storage kinds, neither of which appears elsewhere.
        /// </summary>
        public const string JOB_RETENTION_DATA_STORAGE_TYPE_OFF = "OFF";
        public const string JOB_RETENTION_DATA_STORAGE_TYPE_LARGE_CAPACITY_OPTION_STORAGE = "LARGE_CAPACITY_OPTION_STORAGE";
        public const string JOB_RETENTION_DATA_STORAGE_TYPE_SD = "SD";

        /// <summary>
        /// DEFAULT_PAPER_SOURCE plus twelve sizes, each of which has the same text as a value in
        /// ORIGINAL_SIZE_TYPE, so these sizes can be compared to original sizes as text; the
        /// reverse does not hold, since most original sizes have no match here.
        /// </summary>
        public const string SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_DEFAULT_PAPER_SOURCE = "DEFAULT_PAPER_SOURCE";
        public const string SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_LETTER = "LETTER";
        public const string SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_LETTER_R = "LETTER_R";
        public const string SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_A4 = "A4";
        public const string SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_A4_R = "A4_R";
        public const string SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_B5 = "B5";
        public const string SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_B5_R = "B5_R";
        public const string SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_A5 = "A5";
        public const string SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_A5_R = "A5_R";
        public const string SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_A6 = "A6";
        public const string SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_B6 = "B6";
        public const string SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_STATEMENT = "STATEMENT";
        public const string SMALL_SIZE_COPY_PRINTING_PAPER_TYPE_STATEMENT_R = "STATEMENT_R";

        /// <summary>
        /// FEEDER plus fourteen sizes. The two STOCK_FORM texts appear in no other size block,
        /// while "_8K" and "_16K" keep their leading underscore as in ORIGINAL_SIZE_TYPE and
        /// MEDIA_SIZE_TYPE.
        /// </summary>
        public const string ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_FEEDER = "FEEDER";
        public const string ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_LEGAL = "LEGAL";
        public const string ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_OFICIO_II = "OFICIO_II";
        public const string ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_LETTER = "LETTER";
        public const string ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_LEDGER = "LEDGER";
        public const string ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_A3 = "A3";
        public const string ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_A4 = "A4";
        public const string ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_A5 = "A5";
        public const string ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_B4 = "B4";
        public const string ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_B5 = "B5";
        public const string ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_FOLIO = "FOLIO";
        public const string ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE__8K = "_8K";
        public const string ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE__16K = "_16K";
        public const string ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_STOCK_FORM_A4 = "STOCK_FORM_A4";
        public const string ZOOM_OUT_OUTPUT_PAPER_SIZE_TYPE_STOCK_FORM_B4 = "STOCK_FORM_B4";

        /// <summary>
        /// Two selection modes; both texts recur in other blocks.
        /// </summary>
        public const string FEEDER_SELECTION_MODE_TYPE_FIXED = "FIXED";
        public const string FEEDER_SELECTION_MODE_TYPE_AUTO = "AUTO";
        /// <summary>
        /// A new block of thirty-seven system entry texts starts here with no blank line before it.
        /// ALL opens it as in the other entry blocks, and several texts (DATE_TIME, SEND, FILE,
        /// FINISHER, EXTERNAL_ADDRESS_BOOK) recur in unrelated blocks, so an entry text has to be
        /// read together with this block.
        /// </summary>
        public const string SYSTEM_SETTING_ENTRY_TYPE_ALL = "ALL";
        public const string SYSTEM_SETTING_ENTRY_TYPE_ADJUSTMENT = "ADJUSTMENT";
        public const string SYSTEM_SETTING_ENTRY_TYPE_ACS = "ACS";
        public const string SYSTEM_SETTING_ENTRY_TYPE_COLOR_POSITION_OFFSET = "COLOR_POSITION_OFFSET";
        public const string SYSTEM_SETTING_ENTRY_TYPE_AFTER_TREATMENT_NOTIFICATION = "AFTER_TREATMENT_NOTIFICATION";
        public const string SYSTEM_SETTING_ENTRY_TYPE_PRESET_LIMIT = "PRESET_LIMIT";
        /// <summary>
        /// INTERFACE_BLOCK is the tail of LOGICAL_INTERFACE_BLOCK and JOB_LOG the tail of
        /// SSFC_JOB_LOG, so EndsWith or Contains tests match two entries each.
        /// </summary>
        public const string SYSTEM_SETTING_ENTRY_TYPE_INTERFACE_BLOCK = "INTERFACE_BLOCK";
        public const string SYSTEM_SETTING_ENTRY_TYPE_DATE_TIME = "DATE_TIME";
        public const string SYSTEM_SETTING_ENTRY_TYPE_TIMER = "TIMER";
        public const string SYSTEM_SETTING_ENTRY_TYPE_SECURITY_KIT = "SECURITY_KIT";
        public const string SYSTEM_SETTING_ENTRY_TYPE_CENTI_INCH_SWITCH = "CENTI_INCH_SWITCH";
        public const string SYSTEM_SETTING_ENTRY_TYPE_FULL_KEY_BOARD = "FULL_KEY_BOARD";
        public const string SYSTEM_SETTING_ENTRY_TYPE_SOUND = "SOUND";
        public const string SYSTEM_SETTING_ENTRY_TYPE_SCAN_ORIGINAL = "SCAN_ORIGINAL";
        public const string SYSTEM_SETTING_ENTRY_TYPE_AUTO_SCALE_PRIORITY = "AUTO_SCALE_PRIORITY";
        public const string SYSTEM_SETTING_ENTRY_TYPE_PAPER_HANDLING = "PAPER_HANDLING";
        public const string SYSTEM_SETTING_ENTRY_TYPE_SEND = "SEND";
        public const string SYSTEM_SETTING_ENTRY_TYPE_REPORT = "REPORT";
        public const string SYSTEM_SETTING_ENTRY_TYPE_FAX_REMOTE_DIAGNOSTICS = "FAX_REMOTE_DIAGNOSTICS";
        public const string SYSTEM_SETTING_ENTRY_TYPE_CALIBRATION = "CALIBRATION";
        public const string SYSTEM_SETTING_ENTRY_TYPE_FILE = "FILE";
        public const string SYSTEM_SETTING_ENTRY_TYPE_JOB_LOG = "JOB_LOG";
        public const string SYSTEM_SETTING_ENTRY_TYPE_ASSET_NUMBER = "ASSET_NUMBER";
        public const string SYSTEM_SETTING_ENTRY_TYPE_EXCLUSIVE_BLACK_AND_WHITE = "EXCLUSIVE_BLACK_AND_WHITE";
        public const string SYSTEM_SETTING_ENTRY_TYPE_CONFIDENTIAL_DOCUMENT_GUARD = "CONFIDENTIAL_DOCUMENT_GUARD";
        public const string SYSTEM_SETTING_ENTRY_TYPE_ORIGINAL_ORIENTATION_CONFIRMATION = "ORIGINAL_ORIENTATION_CONFIRMATION";
        public const string SYSTEM_SETTING_ENTRY_TYPE_IC_CARD = "IC_CARD";
        public const string SYSTEM_SETTING_ENTRY_TYPE_JOB_SEPARATE_MODE = "JOB_SEPARATE_MODE";
        public const string SYSTEM_SETTING_ENTRY_TYPE_SSFC_JOB_LOG = "SSFC_JOB_LOG";
        public const string SYSTEM_SETTING_ENTRY_TYPE_STORE_SENDING_ORIGINAL_IMAGE = "STORE_SENDING_ORIGINAL_IMAGE";
        public const string SYSTEM_SETTING_ENTRY_TYPE_BATES_STAMP = "BATES_STAMP";
        public const string SYSTEM_SETTING_ENTRY_TYPE_FINISHER = "FINISHER";
        public const string SYSTEM_SETTING_ENTRY_TYPE_EXTERNAL_ADDRESS_BOOK = "EXTERNAL_ADDRESS_BOOK";
        public const string SYSTEM_SETTING_ENTRY_TYPE_JOB_DISPLAY = "JOB_DISPLAY";
        public const string SYSTEM_SETTING_ENTRY_TYPE_LOGICAL_INTERFACE_BLOCK = "LOGICAL_INTERFACE_BLOCK";
        public const string SYSTEM_SETTING_ENTRY_TYPE_JOB_ACCOUNTING = "JOB_ACCOUNTING";
        public const string SYSTEM_SETTING_ENTRY_TYPE_INSPECTION_LOG = "INSPECTION_LOG";

        /// <summary>
        /// OFF plus two strengths; LIGHT is also the text of MEDIA_WEIGHT_TYPE_LIGHT.
        /// </summary>
        public const string BLACK_LINE_REDUCTION_TYPE_OFF = "OFF";
        public const string BLACK_LINE_REDUCTION_TYPE_LIGHT = "LIGHT";
        public const string BLACK_LINE_REDUCTION_TYPE_HARD = "HARD";

        /// <summary>
        /// Three date orders with the same texts as STAMP_DATE_FORMAT_TYPE, in the same order.
        /// </summary>
        public const string TIME_DISPLAY_TYPE_MONTH_DAY_YEAR = "MONTH_DAY_YEAR";
        public const string TIME_DISPLAY_TYPE_DAY_MONTH_YEAR = "DAY_MONTH_YEAR";
        public const string TIME_DISPLAY_TYPE_YEAR_MONTH_DAY = "YEAR_MONTH_DAY";

        /// <summary>
        /// Ninety-six zone texts, each sent exactly as written; many are shortened forms and none
        /// should be expanded or rebuilt from a place name. GMT, GREENWICH and UTC are three
        /// distinct texts, and UTC is the leading part of UTC_M11, UTC_M02 and UTC_P12, so only
        /// whole-text equality picks one zone.
        /// </summary>
        public const string TIME_ZONE_TYPE_DATELINE = "DATELINE";
        public const string TIME_ZONE_TYPE_SAMOA = "SAMOA";
        public const string TIME_ZONE_TYPE_UTC_M11 = "UTC_M11";
        public const string TIME_ZONE_TYPE_HAWAII = "HAWAII";
        public const string TIME_ZONE_TYPE_ALASKA = "ALASKA";
        public const string TIME_ZONE_TYPE_PFIC_MEXICO = "PFIC_MEXICO";
        public const string TIME_ZONE_TYPE_PFIC_TIME = "PFIC_TIME";
        public const string TIME_ZONE_TYPE_ARIZONA = "ARIZONA";
        public const string TIME_ZONE_TYPE_CHIHUAHUA = "CHIHUAHUA";
        public const string TIME_ZONE_TYPE_MTAIN_TIM = "MTAIN_TIM";
        public const string TIME_ZONE_TYPE_MEXICO_CI = "MEXICO_CI";
        public const string TIME_ZONE_TYPE_SASKATCHE = "SASKATCHE";
        public const string TIME_ZONE_TYPE_CTL_AMERI = "CTL_AMERI";
        public const string TIME_ZONE_TYPE_CTL_TIME = "CTL_TIME";
        public const string TIME_ZONE_TYPE_INDIANA = "INDIANA";
        public const string TIME_ZONE_TYPE_BOGOT = "BOGOT";
        public const string TIME_ZONE_TYPE_ESTN_TIME = "ESTN_TIME";
        public const string TIME_ZONE_TYPE_CARACAS = "CARACAS";
        public const string TIME_ZONE_TYPE_PARAGUAY = "PARAGUAY";
        public const string TIME_ZONE_TYPE_CTL_BRAZIL = "CTL_BRAZIL";
        public const string TIME_ZONE_TYPE_SANTIAGO = "SANTIAGO";
        public const string TIME_ZONE_TYPE_LA_PAZ = "LA_PAZ";
        public const string TIME_ZONE_TYPE_ATLN_TIME = "ATLN_TIME";
        public const string TIME_ZONE_TYPE_NEWFOUND = "NEWFOUND";
        public const string TIME_ZONE_TYPE_SA_EAST = "SA_EAST";
        public const string TIME_ZONE_TYPE_GREENLAND = "GREENLAND";
        public const string TIME_ZONE_TYPE_BUENOS_AI = "BUENOS_AI";
        public const string TIME_ZONE_TYPE_BRASILIA = "BRASILIA";
        public const string TIME_ZONE_TYPE_MONTEVIDEO = "MONTEVIDEO";
        public const string TIME_ZONE_TYPE_UTC_M02 = "UTC_M02";
        public const string TIME_ZONE_TYPE_MID_ATLAN = "MID_ATLAN";
        public const string TIME_ZONE_TYPE_AZORES = "AZORES";
        public const string TIME_ZONE_TYPE_CAPE_VERD = "CAPE_VERD";
        public const string TIME_ZONE_TYPE_CASABLANC = "CASABLANC";
        public const string TIME_ZONE_TYPE_GMT = "GMT";
        public const string TIME_ZONE_TYPE_GREENWICH = "GREENWICH";
        public const string TIME_ZONE_TYPE_UTC = "UTC";
        public const string TIME_ZONE_TYPE_AMSTERDAM = "AMSTERDAM";
        public const string TIME_ZONE_TYPE_SARAJEVO = "SARAJEVO";
        public const string TIME_ZONE_TYPE_BRUSSELS = "BRUSSELS";
        public const string TIME_ZONE_TYPE_BELGRADE = "BELGRADE";
        public const string TIME_ZONE_TYPE_WST_C_AFR = "WST_C_AFR";
        public const string TIME_ZONE_TYPE_ATHENS = "ATHENS";
        public const string TIME_ZONE_TYPE_AMMAN = "AMMAN";
        public const string TIME_ZONE_TYPE_WINDHOEK = "WINDHOEK";
        public const string TIME_ZONE_TYPE_JERUSALEM = "JERUSALEM";
        public const string TIME_ZONE_TYPE_CAIRO = "CAIRO";
        public const string TIME_ZONE_TYPE_HARARE = "HARARE";
        public const string TIME_ZONE_TYPE_BEIRUT = "BEIRUT";
        public const string TIME_ZONE_TYPE_HELSINKI = "HELSINKI";
        public const string TIME_ZONE_TYPE_MINSK = "MINSK";
        public const string TIME_ZONE_TYPE_KUWAIT = "KUWAIT";
        public const string TIME_ZONE_TYPE_TBILISI = "TBILISI";
        public const string TIME_ZONE_TYPE_NAIROBI = "NAIROBI";
        public const string TIME_ZONE_TYPE_BAGHDAD = "BAGHDAD";
        public const string TIME_ZONE_TYPE_MOSCOW = "MOSCOW";
        public const string TIME_ZONE_TYPE_TEHRAN = "TEHRAN";
        public const string TIME_ZONE_TYPE_ABU_DHABI = "ABU_DHABI";
        public const string TIME_ZONE_TYPE_YEREVAN = "YEREVAN";
        public const string TIME_ZONE_TYPE_BAKU = "BAKU";
        public const string TIME_ZONE_TYPE_MAURITIUS = "MAURITIUS";
        public const string TIME_ZONE_TYPE_KABUL = "KABUL";
        public const string TIME_ZONE_TYPE_ISLAMABAD = "ISLAMABAD";
        public const string TIME_ZONE_TYPE_EKATERINB = "EKATERINB";
        public const string TIME_ZONE_TYPE_WEST_ASIA = "WEST_ASIA";
        public const string TIME_ZONE_TYPE_SRI_JAYAW = "SRI_JAYAW";
        public const string TIME_ZONE_TYPE_KOLKATA = "KOLKATA";
        public const string TIME_ZONE_TYPE_KATHMANDU = "KATHMANDU";
        public const string TIME_ZONE_TYPE_ASTANA = "ASTANA";
        public const string TIME_ZONE_TYPE_BANGLADESH = "BANGLADESH";
        public const string TIME_ZONE_TYPE_N_CTL_ASIA = "N_CTL_ASIA";
        public const string TIME_ZONE_TYPE_RANGOON = "RANGOON";
        public const string TIME_ZONE_TYPE_KRASNOYAR = "KRASNOYAR";
        public const string TIME_ZONE_TYPE_BANGKOK = "BANGKOK";
        public const string TIME_ZONE_TYPE_BEIJING = "BEIJING";
        public const string TIME_ZONE_TYPE_KUALA_LUM = "KUALA_LUM";
        public const string TIME_ZONE_TYPE_PERTH = "PERTH";
        public const string TIME_ZONE_TYPE_TAIPEI = "TAIPEI";
        public const string TIME_ZONE_TYPE_IRKUTSK = "IRKUTSK";
        public const string TIME_ZONE_TYPE_ULANBTR = "ULANBTR";
        public const string TIME_ZONE_TYPE_SEOUL = "SEOUL";
        public const string TIME_ZONE_TYPE_YAKUTSK = "YAKUTSK";
        public const string TIME_ZONE_TYPE_TOKYO = "TOKYO";
        public const string TIME_ZONE_TYPE_ADELAIDE = "ADELAIDE";
        public const string TIME_ZONE_TYPE_DARWIN = "DARWIN";
        public const string TIME_ZONE_TYPE_VLADIVOST = "VLADIVOST";
        public const string TIME_ZONE_TYPE_CANBERRA = "CANBERRA";
        public const string TIME_ZONE_TYPE_GUAM = "GUAM";
        public const string TIME_ZONE_TYPE_BRISBANE = "BRISBANE";
        public const string TIME_ZONE_TYPE_HOBART = "HOBART";
        public const string TIME_ZONE_TYPE_MAGADAN = "MAGADAN";
        public const string TIME_ZONE_TYPE_AUCKLAND = "AUCKLAND";
        public const string TIME_ZONE_TYPE_FIJI = "FIJI";
        public const string TIME_ZONE_TYPE_KAMCHATKA = "KAMCHATKA";
        public const string TIME_ZONE_TYPE_UTC_P12 = "UTC_P12";
        public const string TIME_ZONE_TYPE_NUKUALOF = "NUKUALOF";

        /// <summary>
        /// Two frequency texts, ONCE and THREE_TIMES, unique to this block.
        /// </summary>
        public const string OVERWRITE_FREQUENCY_TYPE_ONCE = "ONCE";
        public const string OVERWRITE_FREQUENCY_TYPE_THREE_TIMES = "THREE_TIMES";

        /// <summary>
        /// INCH and CENTIMETER; MEDIA_SIZE_TYPE's AUTO_DETECT_INCH and AUTO_DETECT_CENTI only
        /// contain similar words and never equal these.
        /// </summary>
        public const string INPUT_INCH_CENTIMETER_TYPE_INCH = "INCH";
        public const string INPUT_INCH_CENTIMETER_TYPE_CENTIMETER = "CENTIMETER";

        /// <summary>
        /// Three layout texts that differ only in their last letters.
        /// </summary>
        public const string FULL_KEY_BOARD_SETTING_TYPE_QWERTY = "QWERTY";
        public const string FULL_KEY_BOARD_SETTING_TYPE_QWERTZ = "QWERTZ";
        public const string FULL_KEY_BOARD_SETTING_TYPE_AZERTY = "AZERTY";

        /// <summary>
        /// A6 and HAGAKI have the same texts as values in ORIGINAL_SIZE_TYPE and MEDIA_SIZE_TYPE.
        /// </summary>
        public const string A6_HAGAKI_TYPE_A6 = "A6";
        public const string A6_HAGAKI_TYPE_HAGAKI = "HAGAKI";

        /// <summary>
        /// AUTO plus DEFAULT_CASSETTE.
        /// </summary>
        public const string PAPER_SELECT_TYPE_AUTO = "AUTO";
        public const string PAPER_SELECT_TYPE_DEFAULT_CASSETTE = "DEFAULT_CASSETTE";
        
        /// <summary>
        /// Two texts unique to this block.
        /// </summary>
        public const string AUTO_PAPER_SELECT_TYPE_SUITED_SIZE = "SUITED_SIZE";
        public const string AUTO_PAPER_SELECT_TYPE_SAME_AS_ORIGINAL = "SAME_AS_ORIGINAL";

        /// <summary>
        /// MP_TRAY, seven numbered cassettes and two special feeders; "CASSETTE_" + n is declared
        /// only for n from 1 to 7.
        /// </summary>
        public const string CASSETTE_TYPE_MP_TRAY = "MP_TRAY";
        public const string CASSETTE_TYPE_CASSETTE_1 = "CASSETTE_1";
        public const string CASSETTE_TYPE_CASSETTE_2 = "CASSETTE_2";
        public const string CASSETTE_TYPE_CASSETTE_3 = "CASSETTE_3";
        public const string CASSETTE_TYPE_CASSETTE_4 = "CASSETTE_4";
        public const string CASSETTE_TYPE_CASSETTE_5 = "CASSETTE_5";
        public const string CASSETTE_TYPE_CASSETTE_6 = "CASSETTE_6";
        public const string CASSETTE_TYPE_CASSETTE_7 = "CASSETTE_7";
        public const string CASSETTE_TYPE_ENVELOPE_FEEDER = "ENVELOPE_FEEDER";
        public const string CASSETTE_TYPE_BULK_FEEDER = "BULK_FEEDER";

        /// <summary>
        /// Two texts; SPEED_PRIORITY is shared with several other blocks.
        /// </summary>
        public const string SPECIAL_MEDIA_TYPE_ADJUST_PRINT_DIRECTION = "ADJUST_PRINT_DIRECTION";
        public const string SPECIAL_MEDIA_TYPE_SPEED_PRIORITY = "SPEED_PRIORITY";

        /// <summary>
        /// Twenty-seven media kinds, opening with ALL and NONE. CUSTOM1 to CUSTOM8 have no
        /// underscore before the digit, unlike MEDIA_SIZE_TYPE's CUSTOM_1 to CUSTOM_4, so one
        /// spelling never matches the other.
        /// </summary>
        public const string MEDIA_TYPE_ALL = "ALL";
        public const string MEDIA_TYPE_NONE = "NONE";
        public const string MEDIA_TYPE_PLAIN = "PLAIN";
        public const string MEDIA_TYPE_TRANSPARENCY = "TRANSPARENCY";
        public const string MEDIA_TYPE_PREPRINTED = "PREPRINTED";
        public const string MEDIA_TYPE_LABELS = "LABELS";
        public const string MEDIA_TYPE_BOND = "BOND";
        public const string MEDIA_TYPE_RECYCLE = "RECYCLE";
        public const string MEDIA_TYPE_VELLUM = "VELLUM";
        public const string MEDIA_TYPE_ROUGH = "ROUGH";
        public const string MEDIA_TYPE_LETTERHEAD = "LETTERHEAD";
        public const string MEDIA_TYPE_COLOR = "COLOR";
        public const string MEDIA_TYPE_PREPUNCHED = "PREPUNCHED";
        public const string MEDIA_TYPE_ENVELOPE = "ENVELOPE";
        public const string MEDIA_TYPE_CARDSTOCK = "CARDSTOCK";
        public const string MEDIA_TYPE_COATED = "COATED";
        public const string MEDIA_TYPE__2ND_SIDE = "_2ND_SIDE";
        public const string MEDIA_TYPE_THICK = "THICK";
        public const string MEDIA_TYPE_HIGH_QUALITY = "HIGH_QUALITY";
        public const string MEDIA_TYPE_CUSTOM1 = "CUSTOM1";
        public const string MEDIA_TYPE_CUSTOM2 = "CUSTOM2";
        public const string MEDIA_TYPE_CUSTOM3 = "CUSTOM3";
        public const string MEDIA_TYPE_CUSTOM4 = "CUSTOM4";
        public const string MEDIA_TYPE_CUSTOM5 = "CUSTOM5";
        public const string MEDIA_TYPE_CUSTOM6 = "CUSTOM6";
        public const string MEDIA_TYPE_CUSTOM7 = "CUSTOM7";
        public const string MEDIA_TYPE_CUSTOM8 = "CUSTOM8";

        /// <summary>
        /// Forty-seven size texts split by one blank line into two runs; both runs belong to the
        /// same block. The first two values are the AUTO_DETECT texts; the rest name sheet or
        /// envelope sizes exactly as sent.
        /// </summary>
        public const string MEDIA_SIZE_TYPE_AUTO_DETECT_INCH = "AUTO_DETECT_INCH";
        public const string MEDIA_SIZE_TYPE_AUTO_DETECT_CENTI = "AUTO_DETECT_CENTI";
        public const string MEDIA_SIZE_TYPE_ENVELOPE_MONARCH = "ENVELOPE_MONARCH";
        public const string MEDIA_SIZE_TYPE_ENVELOPE_10 = "ENVELOPE_10";
        public const string MEDIA_SIZE_TYPE_ENVELOPE_DL = "ENVELOPE_DL";
        public const string MEDIA_SIZE_TYPE_ENVELOPE_C5 = "ENVELOPE_C5";
        public const string MEDIA_SIZE_TYPE_EXECUTIVE = "EXECUTIVE";
        public const string MEDIA_SIZE_TYPE_LETTER = "LETTER";
        public const string MEDIA_SIZE_TYPE_LETTER_R = "LETTER_R";
        public const string MEDIA_SIZE_TYPE_LEGAL = "LEGAL";

        public const string MEDIA_SIZE_TYPE_A4 = "A4";
        public const string MEDIA_SIZE_TYPE_A4_R = "A4_R";
        public const string MEDIA_SIZE_TYPE_B5 = "B5";
        public const string MEDIA_SIZE_TYPE_B5_R = "B5_R";
        public const string MEDIA_SIZE_TYPE_A3 = "A3";
        public const string MEDIA_SIZE_TYPE_B4 = "B4";
        public const string MEDIA_SIZE_TYPE_LEDGER = "LEDGER";
        public const string MEDIA_SIZE_TYPE_A5 = "A5";
        public const string MEDIA_SIZE_TYPE_A5_R = "A5_R";
        public const string MEDIA_SIZE_TYPE_A6 = "A6";
        public const string MEDIA_SIZE_TYPE_B6 = "B6";
        public const string MEDIA_SIZE_TYPE_ENVELOPE_9 = "ENVELOPE_9";
        public const string MEDIA_SIZE_TYPE_ENVELOPE_6 = "ENVELOPE_6";
        public const string MEDIA_SIZE_TYPE_B5_ISO = "B5_ISO";
        /// <summary>
        /// CUSTOM stands alone, and the numbered CUSTOM_1 to CUSTOM_4 all start with it, so
        /// StartsWith("CUSTOM") selects five sizes here.
        /// </summary>
        public const string MEDIA_SIZE_TYPE_CUSTOM = "CUSTOM";
        public const string MEDIA_SIZE_TYPE_ENVELOPE_C4 = "ENVELOPE_C4";
        public const string MEDIA_SIZE_TYPE_HAGAKI = "HAGAKI";
        public const string MEDIA_SIZE_TYPE_OUFUKU_HAGAKI = "OUFUKU_HAGAKI";
        public const string MEDIA_SIZE_TYPE_OFICIO_II = "OFICIO_II";
        public const string MEDIA_SIZE_TYPE_A3_WIDE = "A3_WIDE";
        public const string MEDIA_SIZE_TYPE_LEDGER_WIDE = "LEDGER_WIDE";
        public const string MEDIA_SIZE_TYPE__12_X_18 = "_12_X_18";
        public const string MEDIA_SIZE_TYPE__8K = "_8K";
        public const string MEDIA_SIZE_TYPE__16K = "_16K";
        public const string MEDIA_SIZE_TYPE__16K_R = "_16K_R";
        public const string MEDIA_SIZE_TYPE__8_5_X_13_5 = "_8_5_X_13_5";
        /// <summary>
        /// This block writes the sheet as "_11X_15", with no underscore between 11 and X, whereas
        /// ORIGINAL_SIZE_TYPE writes "_11_X_15".
        /// </summary>
        public const string MEDIA_SIZE_TYPE__11X_15 = "_11X_15";
        public const string MEDIA_SIZE_TYPE_STATEMENT = "STATEMENT";
        public const string MEDIA_SIZE_TYPE_STATEMENT_R = "STATEMENT_R";
        public const string MEDIA_SIZE_TYPE_FOLIO = "FOLIO";
        public const string MEDIA_SIZE_TYPE_YOUKEI_2 = "YOUKEI_2";
        public const string MEDIA_SIZE_TYPE_YOUKEI_4 = "YOUKEI_4";
        public const string MEDIA_SIZE_TYPE_CUSTOM_1 = "CUSTOM_1";
        public const string MEDIA_SIZE_TYPE_CUSTOM_2 = "CUSTOM_2";
        public const string MEDIA_SIZE_TYPE_CUSTOM_3 = "CUSTOM_3";
        public const string MEDIA_SIZE_TYPE_CUSTOM_4 = "CUSTOM_4";
        public const string MEDIA_SIZE_TYPE__216_X_340 = "_216_X_340";

        /// <summary>
        /// Ten weight texts declared from LIGHT through NORMAL_1 to NORMAL_3, HEAVY_1 to HEAVY_5,
        /// then EXTRA_HEAVY; HEAVY is a substring of EXTRA_HEAVY, so Contains("HEAVY") matches six
        /// values.
        /// </summary>
        public const string MEDIA_WEIGHT_TYPE_LIGHT = "LIGHT";
        public const string MEDIA_WEIGHT_TYPE_NORMAL_1 = "NORMAL_1";
        public const string MEDIA_WEIGHT_TYPE_NORMAL_2 = "NORMAL_2";
        public const string MEDIA_WEIGHT_TYPE_NORMAL_3 = "NORMAL_3";
        public const string MEDIA_WEIGHT_TYPE_HEAVY_1 = "HEAVY_1";
        public const string MEDIA_WEIGHT_TYPE_HEAVY_2 = "HEAVY_2";
        public const string MEDIA_WEIGHT_TYPE_HEAVY_3 = "HEAVY_3";
        public const string MEDIA_WEIGHT_TYPE_HEAVY_4 = "HEAVY_4";
        public const string MEDIA_WEIGHT_TYPE_HEAVY_5 = "HEAVY_5";
        public const string MEDIA_WEIGHT_TYPE_EXTRA_HEAVY = "EXTRA_HEAVY";

        /// <summary>
        /// ENABLE and DISABLE are used by no other block.
        /// </summary>
        public const string MEDIA_DUPLEX_TYPE_ENABLE = "ENABLE";
        public const string MEDIA_DUPLEX_TYPE_DISABLE = "DISABLE";

        /// <summary>
        /// ON, OFF and ERROR_ONLY; FAX_SENDING_REPORT_TYPE holds the same three texts plus
        /// USER_DESIGNATION.
        /// </summary>
        public const string SENDING_REPORT_TYPE_ON = "ON";
        public const string SENDING_REPORT_TYPE_OFF = "OFF";
        public const string SENDING_REPORT_TYPE_ERROR_ONLY = "ERROR_ONLY";

        /// <summary>
        /// The three SENDING_REPORT_TYPE texts plus USER_DESIGNATION, so every sending-report text
        /// is also a fax sending-report text but not the other way round.
        /// </summary>
        public const string FAX_SENDING_REPORT_TYPE_ON = "ON";
        public const string FAX_SENDING_REPORT_TYPE_OFF = "OFF";
        public const string FAX_SENDING_REPORT_TYPE_ERROR_ONLY = "ERROR_ONLY";
        public const string FAX_SENDING_REPORT_TYPE_USER_DESIGNATION = "USER_DESIGNATION";


        /// <summary>
        /// ON, OFF and ERROR_FCODE; ERROR_FCODE differs from the ERROR_ONLY text of the
        /// sending-report blocks.
        /// </summary>
        public const string RECEIVING_REPORT_TYPE_ON = "ON";
        public const string RECEIVING_REPORT_TYPE_OFF = "OFF";
        public const string RECEIVING_REPORT_TYPE_ERROR_FCODE = "ERROR_FCODE";

        /// <summary>
        /// OUTPUT and SEND; SEND also appears in the entry blocks.
        /// </summary>
        public const string REPORT_METHOD_TYPE_OUTPUT = "OUTPUT";
        public const string REPORT_METHOD_TYPE_SEND = "SEND";

        /// <summary>
        /// NONE plus four interval texts; when WEEK is chosen, a WEEK_TYPE day text is the natural
        /// companion value.
        /// </summary>
        public const string MAIL_SENDING_INTERVAL_TYPE_NONE = "NONE";
        public const string MAIL_SENDING_INTERVAL_TYPE_MONTH = "MONTH";
        public const string MAIL_SENDING_INTERVAL_TYPE_WEEK = "WEEK";
        public const string MAIL_SENDING_INTERVAL_TYPE_DAY = "DAY";
        public const string MAIL_SENDING_INTERVAL_TYPE_TIME = "TIME";

        /// <summary>
        /// Seven day texts declared from SUNDAY to SATURDAY. Each equals the upper-cased name of
        /// the matching System.DayOfWeek member, so DayOfWeek.Monday.ToString().ToUpperInvariant()
        /// gives "MONDAY", the text of WEEK_TYPE_MONDAY.
        /// </summary>
        public const string WEEK_TYPE_SUNDAY = "SUNDAY";
        public const string WEEK_TYPE_MONDAY = "MONDAY";
        public const string WEEK_TYPE_TUESDAY = "TUESDAY";
        public const string WEEK_TYPE_WEDNESDAY = "WEDNESDAY";
        public const string WEEK_TYPE_THURSDAY = "THURSDAY";
        public const string WEEK_TYPE_FRIDAY = "FRIDAY";
        public const string WEEK_TYPE_SATURDAY = "SATURDAY";

        /// <summary>
        /// Two JPEG variant texts, both starting JPEG_.
        /// </summary>
        public const string COLOR_TIFF_JPEG_TYPE_JPEG_6_0 = "JPEG_6_0";
        public const string COLOR_TIFF_JPEG_TYPE_JPEG_TN2 = "JPEG_TN2";

        /// <summary>
        /// Five calibration texts; AUTO, NORMAL and CUSTOM are shared with other blocks.
        /// </summary>
        public const string AUTO_CALIBRATION_TYPE_AUTO = "AUTO";
        public const string AUTO_CALIBRATION_TYPE_SHORT = "SHORT";
        public const string AUTO_CALIBRATION_TYPE_NORMAL = "NORMAL";
        public const string AUTO_CALIBRATION_TYPE_LONG = "LONG";
        public const string AUTO_CALIBRATION_TYPE_CUSTOM = "CUSTOM";

        /// <summary>
        /// IDM and FELICA appear in no other block.
        /// </summary>
        public const string IC_CARD_READ_KIND_TYPE_IDM = "IDM";
        public const string IC_CARD_READ_KIND_TYPE_FELICA = "FELICA";

        /// <summary>
        /// Four texts; BLACK_AND_WHITE is shared with the colour blocks and AUTO and NORMAL with
        /// many others.
        /// </summary>
        public const string FIRST_PRINT_POSITION_TYPE_NORMAL = "NORMAL";
        public const string FIRST_PRINT_POSITION_TYPE_BLACK_AND_WHITE = "BLACK_AND_WHITE";
        public const string FIRST_PRINT_POSITION_TYPE_COLOR = "COLOR";
        public const string FIRST_PRINT_POSITION_TYPE_AUTO = "AUTO";

        /// <summary>
        /// US is the tail of EUROPE_US, so EndsWith("US") matches two layouts.
        /// </summary>
        public const string USB_KEY_BOARD_MODE_TYPE_US = "US";
        public const string USB_KEY_BOARD_MODE_TYPE_EUROPE_US = "EUROPE_US";
        public const string USB_KEY_BOARD_MODE_TYPE_FRANCE = "FRANCE";
        public const string USB_KEY_BOARD_MODE_TYPE_GERMANY = "GERMANY";

        /// <summary>
        /// ON and OFF plus FAX_RECEPTION.
        /// </summary>
        public const string JOB_FINISH_SOUND_TYPE_ON = "ON";
        public const string JOB_FINISH_SOUND_TYPE_OFF = "OFF";
        public const string JOB_FINISH_SOUND_TYPE_FAX_RECEPTION = "FAX_RECEPTION";

        /// <summary>
        /// Four start-screen texts; EXTERNAL_ADDRESS_BOOK is also a SYSTEM_SETTING_ENTRY_TYPE text,
        /// and ADDRESS_BOOK is its tail.
        /// </summary>
        public const string SEND_DEFAULT_SCREEN_TYPE_DESTINATION = "DESTINATION";
        public const string SEND_DEFAULT_SCREEN_TYPE_ADDRESS_BOOK = "ADDRESS_BOOK";
        public const string SEND_DEFAULT_SCREEN_TYPE_EXTERNAL_ADDRESS_BOOK = "EXTERNAL_ADDRESS_BOOK";
        public const string SEND_DEFAULT_SCREEN_TYPE_ONE_TOUCH_KEY = "ONE_TOUCH_KEY";

        /// <summary>
        /// Two image-size texts unique to this block.
        /// </summary>
        public const string ATTACHMENT_IMAGE_SETTING_TYPE_REDUCTION = "REDUCTION";
        public const string ATTACHMENT_IMAGE_SETTING_TYPE_EQUAL = "EQUAL";

        /// <summary>
        /// TRANSMIT is the tail of NOT_TRANSMIT, so Contains or EndsWith tests cannot tell the two
        /// apart.
        /// </summary>
        public const string CANCEL_ACTION_SETTING_TYPE_NOT_TRANSMIT = "NOT_TRANSMIT";
        public const string CANCEL_ACTION_SETTING_TYPE_TRANSMIT = "TRANSMIT";


        /// <summary>
        /// Six destination kinds; EMAIL and FTP are shared with NETWORK_SETTING_ENTRY_TYPE, and
        /// DIRECT_SMTP contains SMTP.
        /// </summary>
        public const string SEND_DESTINATION_TYPE_EMAIL = "EMAIL";
        public const string SEND_DESTINATION_TYPE_FTP = "FTP";
        public const string SEND_DESTINATION_TYPE_SMB = "SMB";
        public const string SEND_DESTINATION_TYPE_FAX = "FAX";
        public const string SEND_DESTINATION_TYPE_IFAX = "IFAX";
        public const string SEND_DESTINATION_TYPE_DIRECT_SMTP = "DIRECT_SMTP";
        /// <summary>
        /// A separate store-method block begins here with no blank line before it: NONE plus EMAIL,
        /// FTP and SMB, whose texts equal three of the SEND_DESTINATION_TYPE values just above.
        /// </summary>
        public const string STORE_SENDING_ORIGINAL_IMAGE_STORE_METHOD_TYPE_NONE = "NONE";
        public const string STORE_SENDING_ORIGINAL_IMAGE_STORE_METHOD_TYPE_EMAIL = "EMAIL";
        public const string STORE_SENDING_ORIGINAL_IMAGE_STORE_METHOD_TYPE_FTP = "FTP";
        public const string STORE_SENDING_ORIGINAL_IMAGE_STORE_METHOD_TYPE_SMB = "SMB";

        /// <summary>
        /// Eight image resolutions. Each text begins with an underscore; the first seven give two
        /// figures joined by an upper-case X, and "_FIT_600" follows a different pattern. They
        /// differ from SCAN_RESOLUTION_TYPE texts, which start with RESOLUTION_ instead.
        /// </summary>
        public const string IMAGE_RESOLUTION_TYPE__200X100 = "_200X100";
        public const string IMAGE_RESOLUTION_TYPE__200X200 = "_200X200";
        public const string IMAGE_RESOLUTION_TYPE__200X400 = "_200X400";
        public const string IMAGE_RESOLUTION_TYPE__300X300 = "_300X300";
        public const string IMAGE_RESOLUTION_TYPE__400X400 = "_400X400";
        public const string IMAGE_RESOLUTION_TYPE__600X600 = "_600X600";
        public const string IMAGE_RESOLUTION_TYPE__1200X1200 = "_1200X1200";
        public const string IMAGE_RESOLUTION_TYPE__FIT_600 = "_FIT_600";

        /// <summary>
        /// Three quality levels all ending _QUALITY; HIGH_QUALITY is also a MEDIA_TYPE text.
        /// </summary>
        public const string HIGH_COMPRESS_PDF_QUALITY_TYPE_LOW_QUALITY = "LOW_QUALITY";
        public const string HIGH_COMPRESS_PDF_QUALITY_TYPE_MIDDLE_QUALITY = "MIDDLE_QUALITY";
        public const string HIGH_COMPRESS_PDF_QUALITY_TYPE_HIGH_QUALITY = "HIGH_QUALITY";

        /// <summary>
        /// Six format texts; PDF is the tail of HIGH_COMPRESSION_PDF, so EndsWith("PDF") matches
        /// both.
        /// </summary>
        public const string FILE_FORMAT_TYPE_JPEG = "JPEG";
        public const string FILE_FORMAT_TYPE_TIFF = "TIFF";
        public const string FILE_FORMAT_TYPE_PDF = "PDF";
        public const string FILE_FORMAT_TYPE_HIGH_COMPRESSION_PDF = "HIGH_COMPRESSION_PDF";
        public const string FILE_FORMAT_TYPE_RGB = "RGB";
        public const string FILE_FORMAT_TYPE_XPS = "XPS";

        /// <summary>
        /// Nine colour modes. AUTO_COLOR is the leading part of the two longer AUTO_COLOR texts, so
        /// only whole-text equality picks one; FULL_COLOR and BLACK_AND_WHITE are shared with
        /// COPY_MODE_TYPE and PRINTER_COLOR_MODE_TYPE.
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
        /// Nine positions forming a three-by-three grid, each written as row then column;
        /// CENTER_CENTER is the middle cell.
        /// </summary>
        public const string STAMP_POSITION_TYPE_TOP_LEFT = "TOP_LEFT";
        public const string STAMP_POSITION_TYPE_TOP_CENTER = "TOP_CENTER";
        public const string STAMP_POSITION_TYPE_TOP_RIGHT = "TOP_RIGHT";
        public const string STAMP_POSITION_TYPE_CENTER_LEFT = "CENTER_LEFT";
        public const string STAMP_POSITION_TYPE_CENTER_CENTER = "CENTER_CENTER";
        public const string STAMP_POSITION_TYPE_CENTER_RIGHT = "CENTER_RIGHT";
        public const string STAMP_POSITION_TYPE_BOTTOM_LEFT = "BOTTOM_LEFT";
        public const string STAMP_POSITION_TYPE_BOTTOM_CENTER = "BOTTOM_CENTER";
        public const string STAMP_POSITION_TYPE_BOTTOM_RIGHT = "BOTTOM_RIGHT";

        /// <summary>
        /// Two modes; EACH_PAGE is shared with FILE_SEPARATION_TYPE.
        /// </summary>
        public const string STAMP_ADDITIONAL_MODE_TYPE_EACH_PAPER = "EACH_PAPER";
        public const string STAMP_ADDITIONAL_MODE_TYPE_EACH_PAGE = "EACH_PAGE";

        /// <summary>
        /// NONE plus six additions; LITERAL1 and LITERAL2 have no underscore before the digit.
        /// </summary>
        public const string STAMP_ADDITIONAL_INFORMATION_TYPE_NONE = "NONE";
        public const string STAMP_ADDITIONAL_INFORMATION_TYPE_USER_ID = "USER_ID";
        public const string STAMP_ADDITIONAL_INFORMATION_TYPE_SERIAL = "SERIAL";
        public const string STAMP_ADDITIONAL_INFORMATION_TYPE_DIGIC = "DIGIC";
        public const string STAMP_ADDITIONAL_INFORMATION_TYPE_LITERAL1 = "LITERAL1";
        public const string STAMP_ADDITIONAL_INFORMATION_TYPE_LITERAL2 = "LITERAL2";
        public const string STAMP_ADDITIONAL_INFORMATION_TYPE_DATE = "DATE";

        /// <summary>
        /// Same three texts as TIME_DISPLAY_TYPE, in the same order.
        /// </summary>
        public const string STAMP_DATE_FORMAT_TYPE_MONTH_DAY_YEAR = "MONTH_DAY_YEAR";
        public const string STAMP_DATE_FORMAT_TYPE_DAY_MONTH_YEAR = "DAY_MONTH_YEAR";
        public const string STAMP_DATE_FORMAT_TYPE_YEAR_MONTH_DAY = "YEAR_MONTH_DAY";

        /// <summary>
        /// Three numbered sizes; "SIZE_" + n is declared for n from 1 to 3.
        /// </summary>
        public const string FONT_SIZE_TYPE_SIZE_1 = "SIZE_1";
        public const string FONT_SIZE_TYPE_SIZE_2 = "SIZE_2";
        public const string FONT_SIZE_TYPE_SIZE_3 = "SIZE_3";

        /// <summary>
        /// NONE, BOLD and ITALIC; no combined bold-and-italic text is declared.
        /// </summary>
        public const string FONT_STYLE_TYPE_NONE = "NONE";
        public const string FONT_STYLE_TYPE_BOLD = "BOLD";
        public const string FONT_STYLE_TYPE_ITALIC = "ITALIC";

        /// <summary>
        /// Four font texts; GOTHIC is the tail of LETTER_GOTHIC, so EndsWith("GOTHIC") matches two
        /// fonts.
        /// </summary>
        public const string FONT_TYPE_LETTER_GOTHIC = "LETTER_GOTHIC";
        public const string FONT_TYPE_COURIER = "COURIER";
        public const string FONT_TYPE_MINCHO = "MINCHO";
        public const string FONT_TYPE_GOTHIC = "GOTHIC";

        /// <summary>
        /// The same eight texts as PEN_COLOR_TYPE in another order.
        /// </summary>
        public const string FONT_COLOR_TYPE_BLACK = "BLACK";
        public const string FONT_COLOR_TYPE_CYAN = "CYAN";
        public const string FONT_COLOR_TYPE_MAGENTA = "MAGENTA";
        public const string FONT_COLOR_TYPE_YELLOW = "YELLOW";
        public const string FONT_COLOR_TYPE_RED = "RED";
        public const string FONT_COLOR_TYPE_GREEN = "GREEN";
        public const string FONT_COLOR_TYPE_BLUE = "BLUE";
        public const string FONT_COLOR_TYPE_WHITE = "WHITE";

        /// <summary>
        /// NONE plus two backgrounds; WHITE is shared with the colour blocks.
        /// </summary>
        public const string FONT_BACKGROUND_TYPE_NONE = "NONE";
        public const string FONT_BACKGROUND_TYPE_WHITE = "WHITE";
        public const string FONT_BACKGROUND_TYPE_TRANSPARENT = "TRANSPARENT";

        /// <summary>
        /// Seven display items. The PRINT_, SEND_ and STORE_ job-status blocks further down reuse
        /// several of these texts (JOB_NAME, USER_NAME, COPIES, ORIGINAL_PAGES) and add their own,
        /// so an item text only makes sense with its block.
        /// </summary>
        public const string JOB_STATUS_DISPLAY_ITEM_TYPE_JOB_NAME = "JOB_NAME";
        public const string JOB_STATUS_DISPLAY_ITEM_TYPE_USER_NAME = "USER_NAME";
        public const string JOB_STATUS_DISPLAY_ITEM_TYPE_ORIGINAL_PAGES = "ORIGINAL_PAGES";
        public const string JOB_STATUS_DISPLAY_ITEM_TYPE_ORIGINAL_COLOR = "ORIGINAL_COLOR";
        public const string JOB_STATUS_DISPLAY_ITEM_TYPE_COPIES = "COPIES";
        public const string JOB_STATUS_DISPLAY_ITEM_TYPE_COMPLETED_PAGES = "COMPLETED_PAGES";
        public const string JOB_STATUS_DISPLAY_ITEM_TYPE_DESTINATION_INFORMATION = "DESTINATION_INFORMATION";

        /// <summary>
        /// NONE plus two level texts that share the ACROBAT_ prefix and _AFTER ending.
        /// </summary>
        public const string ENCRYPTION_PDF_LEVEL_TYPE_NONE = "NONE";
        public const string ENCRYPTION_PDF_LEVEL_TYPE_ACROBAT_3_0_AFTER = "ACROBAT_3_0_AFTER";
        public const string ENCRYPTION_PDF_LEVEL_TYPE_ACROBAT_5_0_AFTER = "ACROBAT_5_0_AFTER";

        /// <summary>
        /// NOT_ALLOWED and ALLOWED also appear in STATE_SHIFT_PERMISSION and, for NOT_ALLOWED, in
        /// ENCRYPT_PDF_CHANGES_ALLOWED_TYPE; ALLOWED is the tail of every other text here, so
        /// EndsWith("ALLOWED") matches all three.
        /// </summary>
        public const string ENCRYPT_PDF_PRINTING_ALLOWED_TYPE_NOT_ALLOWED = "NOT_ALLOWED";
        public const string ENCRYPT_PDF_PRINTING_ALLOWED_TYPE_LOW_RESOLUTION_ONLY_ALLOWED = "LOW_RESOLUTION_ONLY_ALLOWED";
        public const string ENCRYPT_PDF_PRINTING_ALLOWED_TYPE_ALLOWED = "ALLOWED";

        /// <summary>
        /// Five change-permission texts; every one ends in ALLOWED, so only whole-text equality
        /// picks a level.
        /// </summary>
        public const string ENCRYPT_PDF_CHANGES_ALLOWED_TYPE_NOT_ALLOWED = "NOT_ALLOWED";
        public const string ENCRYPT_PDF_CHANGES_ALLOWED_TYPE_INSERTING_DELETING_ROTATING_PAGES_ALLOWED = "INSERTING_DELETING_ROTATING_PAGES_ALLOWED";
        public const string ENCRYPT_PDF_CHANGES_ALLOWED_TYPE_COMMENTING_ALLOWED = "COMMENTING_ALLOWED";
        public const string ENCRYPT_PDF_CHANGES_ALLOWED_TYPE_ANY_EXCEPT_EXTRACTING_PAGES_ALLOWED = "ANY_EXCEPT_EXTRACTING_PAGES_ALLOWED";
        public const string ENCRYPT_PDF_CHANGES_ALLOWED_TYPE_PAGE_LAYOUT_EXCEPT_EXTRACTING_PAGES_ALLOWED = "PAGE_LAYOUT_EXCEPT_EXTRACTING_PAGES_ALLOWED";

        /// <summary>
        /// Two recovery points unique to this block.
        /// </summary>
        public const string STAPLE_JOB_FINISHER_JAM_RECOVERY_TYPE_TOP_OF_COPIES = "TOP_OF_COPIES";
        public const string STAPLE_JOB_FINISHER_JAM_RECOVERY_TYPE_NEXT_PAGE = "NEXT_PAGE";

        /// <summary>
        /// NONE, AUTO and MANUAL; BACKGROUND_ADJUST_TYPE differs only by using OFF instead of NONE.
        /// </summary>
        public const string NONE_AUTO_MANUAL_TYPE_NONE = "NONE";
        public const string NONE_AUTO_MANUAL_TYPE_AUTO = "AUTO";
        public const string NONE_AUTO_MANUAL_TYPE_MANUAL = "MANUAL";

        /// <summary>
        /// STANDARD, ON and OFF; ON and OFF match ON_OFF_TYPE.
        /// </summary>
        public const string LCD_BACKLIGHT_TYPE_STANDARD = "STANDARD";
        public const string LCD_BACKLIGHT_TYPE_ON = "ON";
        public const string LCD_BACKLIGHT_TYPE_OFF = "OFF";

        /// <summary>
        /// Fifteen timer texts: hours from _1_HOUR to _24_HOURS, then days from _2_DAYS to _7_DAYS.
        /// Every text keeps its leading underscore and an underscore between number and unit,
        /// unlike STORED_DATA_AUTO_DELETION_TYPE's "_1HOUR".
        /// </summary>
        public const string OFF_MODE_TIMER_TYPE__1_HOUR = "_1_HOUR";
        public const string OFF_MODE_TIMER_TYPE__2_HOURS = "_2_HOURS";
        public const string OFF_MODE_TIMER_TYPE__3_HOURS = "_3_HOURS";
        public const string OFF_MODE_TIMER_TYPE__4_HOURS = "_4_HOURS";
        public const string OFF_MODE_TIMER_TYPE__5_HOURS = "_5_HOURS";
        public const string OFF_MODE_TIMER_TYPE__6_HOURS = "_6_HOURS";
        public const string OFF_MODE_TIMER_TYPE__9_HOURS = "_9_HOURS";
        public const string OFF_MODE_TIMER_TYPE__12_HOURS = "_12_HOURS";
        public const string OFF_MODE_TIMER_TYPE__24_HOURS = "_24_HOURS";
        public const string OFF_MODE_TIMER_TYPE__2_DAYS = "_2_DAYS";
        public const string OFF_MODE_TIMER_TYPE__3_DAYS = "_3_DAYS";
        public const string OFF_MODE_TIMER_TYPE__4_DAYS = "_4_DAYS";
        public const string OFF_MODE_TIMER_TYPE__5_DAYS = "_5_DAYS";
        public const string OFF_MODE_TIMER_TYPE__6_DAYS = "_6_DAYS";
        public const string OFF_MODE_TIMER_TYPE__7_DAYS = "_7_DAYS";

        /// <summary>
        /// Two sleep actions unique to this block.
        /// </summary>
        public const string SLEEP_ACTION_TYPE_QUICK_RECOVERY = "QUICK_RECOVERY";
        public const string SLEEP_ACTION_TYPE_ENERGY_SAVER = "ENERGY_SAVER";

        /// <summary>
        /// The only block whose names lack the _TYPE part; its two texts equal the first and last
        /// values of ENCRYPT_PDF_PRINTING_ALLOWED_TYPE.
        /// </summary>
        public const string STATE_SHIFT_PERMISSION_NOT_ALLOWED = "NOT_ALLOWED";
        public const string STATE_SHIFT_PERMISSION_ALLOWED = "ALLOWED";

        /// <summary>
        /// STANDARD plus two numbered modes, MODE_1 and MODE_2.
        /// </summary>
        public const string HIGHLANDS_MODE_TYPE_STANDARD = "STANDARD";
        public const string HIGHLANDS_MODE_TYPE_MODE_1 = "MODE_1";
        public const string HIGHLANDS_MODE_TYPE_MODE_2 = "MODE_2";

        /// <summary>
        /// ALL plus two role texts; ADMINISTRATOR_ONLY is not a prefix of
        /// ADMINISTRATOR_AND_JOB_OWNER, but both start ADMINISTRATOR_.
        /// </summary>
        public const string JOB_LOG_DISPLAY_MODE_TYPE_ALL = "ALL";
        public const string JOB_LOG_DISPLAY_MODE_TYPE_ADMINISTRATOR_ONLY = "ADMINISTRATOR_ONLY";
        public const string JOB_LOG_DISPLAY_MODE_TYPE_ADMINISTRATOR_AND_JOB_OWNER = "ADMINISTRATOR_AND_JOB_OWNER";

        /// <summary>
        /// Two accounting modes unique to this block.
        /// </summary>
        public const string JOB_ACCOUNTING_MODE_TYPE_ON_DEVICE = "ON_DEVICE";
        public const string JOB_ACCOUNTING_MODE_TYPE_JOB_ACCOUNTING_SERVER = "JOB_ACCOUNTING_SERVER";

        /// <summary>
        /// RETRY_COUNT and FOREVER.
        /// </summary>
        public const string ENERGY_SAVING_ACTION_RETRY_RULE_TYPE_RETRY_COUNT = "RETRY_COUNT";
        public const string ENERGY_SAVING_ACTION_RETRY_RULE_TYPE_FOREVER = "FOREVER";

        /// <summary>
        /// The two texts differ only in the joining word, OR against AND.
        /// </summary>
        public const string DESTINATION_INDICATION_RULE_TYPE_ADDRESS_OR_NAME = "ADDRESS_OR_NAME";
        public const string DESTINATION_INDICATION_RULE_TYPE_ADDRESS_AND_NAME = "ADDRESS_AND_NAME";

        /// <summary>
        /// Same texts as DOCUMENT_PROCESSOR_COPY_MODE_TYPE.
        /// </summary>
        public const string SEARCHABLE_PDF_MODE_TYPE_QUALITY_PRIORITY = "QUALITY_PRIORITY";
        public const string SEARCHABLE_PDF_MODE_TYPE_SPEED_PRIORITY = "SPEED_PRIORITY";

        /// <summary>
        /// COMPRESSIBILITY_PRIORITY and SPEED_PRIORITY; only the second is shared with other
        /// blocks.
        /// </summary>
        public const string HIGH_COMPRESSION_PDF_MODE_TYPE_COMPRESSIBILITY_PRIORITY = "COMPRESSIBILITY_PRIORITY";
        public const string HIGH_COMPRESSION_PDF_MODE_TYPE_SPEED_PRIORITY = "SPEED_PRIORITY";

        /// <summary>
        /// Two log-content texts unique to this block.
        /// </summary>
        public const string SENDING_LOG_INFORMATION_SWITCH_TYPE_ALL_INFORMATION = "ALL_INFORMATION";
        public const string SENDING_LOG_INFORMATION_SWITCH_TYPE_PERSONAL_INFORMATION_PROTECTION = "PERSONAL_INFORMATION_PROTECTION";

        /// <summary>
        /// NONE plus three decoration shapes.
        /// </summary>
        public const string STAMP_ORNAMENTAL_STRING_TYPE_NONE = "NONE";
        public const string STAMP_ORNAMENTAL_STRING_TYPE_CIRCLE = "CIRCLE";
        public const string STAMP_ORNAMENTAL_STRING_TYPE_RECTANGLE = "RECTANGLE";
        public const string STAMP_ORNAMENTAL_STRING_TYPE_UNDERLINE = "UNDERLINE";

        /// <summary>
        /// Print status items; JOB_NAME, USER_NAME and COPIES match the general
        /// JOB_STATUS_DISPLAY_ITEM_TYPE texts, while ORIGINAL_INFORMATION and PRINT_OUT_COUNT do
        /// not appear in that block.
        /// </summary>
        public const string PRINT_JOB_STATUS_DISPLAY_ITEM_TYPE_JOB_NAME = "JOB_NAME";
        public const string PRINT_JOB_STATUS_DISPLAY_ITEM_TYPE_USER_NAME = "USER_NAME";
        public const string PRINT_JOB_STATUS_DISPLAY_ITEM_TYPE_COPIES = "COPIES";
        public const string PRINT_JOB_STATUS_DISPLAY_ITEM_TYPE_ORIGINAL_INFORMATION = "ORIGINAL_INFORMATION";
        public const string PRINT_JOB_STATUS_DISPLAY_ITEM_TYPE_PRINT_OUT_COUNT = "PRINT_OUT_COUNT";

        /// <summary>
        /// Send status items; DESTINATION differs from the general block's DESTINATION_INFORMATION,
        /// so the two are not interchangeable.
        /// </summary>
        public const string SEND_JOB_STATUS_DISPLAY_ITEM_TYPE_DESTINATION = "DESTINATION";
        public const string SEND_JOB_STATUS_DISPLAY_ITEM_TYPE_USER_NAME = "USER_NAME";
        public const string SEND_JOB_STATUS_DISPLAY_ITEM_TYPE_JOB_NAME = "JOB_NAME";
        public const string SEND_JOB_STATUS_DISPLAY_ITEM_TYPE_ORIGINAL_PAGES = "ORIGINAL_PAGES";
        public const string SEND_JOB_STATUS_DISPLAY_ITEM_TYPE_ORIGINAL_INFORMATION = "ORIGINAL_INFORMATION";

        /// <summary>
        /// Store status items; all four texts also appear in the SEND_ status block.
        /// </summary>
        public const string STORE_JOB_STATUS_DISPLAY_ITEM_TYPE_JOB_NAME = "JOB_NAME";
        public const string STORE_JOB_STATUS_DISPLAY_ITEM_TYPE_USER_NAME = "USER_NAME";
        public const string STORE_JOB_STATUS_DISPLAY_ITEM_TYPE_ORIGINAL_PAGES = "ORIGINAL_PAGES";
        public const string STORE_JOB_STATUS_DISPLAY_ITEM_TYPE_ORIGINAL_INFORMATION = "ORIGINAL_INFORMATION";

        /// <summary>
        /// Three recovery modes sharing the _MODE ending.
        /// </summary>
        public const string RECOVERY_MODE_TYPE_FULL_MODE = "FULL_MODE";
        public const string RECOVERY_MODE_TYPE_SELECTION_MODE = "SELECTION_MODE";
        public const string RECOVERY_MODE_TYPE_NORMAL_MODE = "NORMAL_MODE";

        /// <summary>
        /// OFF and ON plus two texts that differ only in the last word, FRONT against BACK.
        /// </summary>
        public const string PJL_JOB_NAME_DISPLAY_TYPE_OFF = "OFF";
        public const string PJL_JOB_NAME_DISPLAY_TYPE_ON = "ON";
        public const string PJL_JOB_NAME_DISPLAY_TYPE_ADD_JOB_NUMBER_IN_FRONT = "ADD_JOB_NUMBER_IN_FRONT";
        public const string PJL_JOB_NAME_DISPLAY_TYPE_ADD_JOB_NUMBER_IN_BACK = "ADD_JOB_NUMBER_IN_BACK";
    }
}
