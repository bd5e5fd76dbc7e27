/*
 * Collects the string values that the account management contract uses in its messages. They are
 * grouped by a prefix naming each field kind: result codes, fax port limits, counter kinds and
 * units, limit types, paper sizes, media types, print counter modes, the action taken when a sheet
 * limit is exceeded, and on/off switches. Each constant's value equals its name with the group
 * prefix removed. A field read from a response can therefore be compared against these values
 * directly.
 */
namespace Privovio.Bravalia.AccountManagement.AccountManagementContract
{
	/// <summary>
	/// Holds only const strings, which C# copies into every assembly that uses them at compile
	/// time, so changing a value here needs those callers rebuilt. AccountManagementService writes
	/// the same texts as literals rather than reading these constants.
	/// </summary>
	public class AccountManagementConst{
		/// <summary>
		/// Values a device reports in the result field of account management responses.
		/// AccountManagementService compares result against the literal "SUCCESS", the same text as
		/// RESULT_CODE_TYPE_SUCCESS. It treats every other value, including PREPARING_NOW or
		/// ALL_GET_COMPLETE, as a failure that it only logs.
		/// </summary>
		public const string RESULT_CODE_TYPE_LOGIN_FAILED = "LOGIN_FAILED";
		public const string RESULT_CODE_TYPE_SUCCESS = "SUCCESS";
		public const string RESULT_CODE_TYPE_INTERNAL_ERROR = "INTERNAL_ERROR";
		public const string RESULT_CODE_TYPE_INVALID_VALUE_ERROR = "INVALID_VALUE_ERROR";
		public const string RESULT_CODE_TYPE_OVERLAPED_CODE_ERROR = "OVERLAPED_CODE_ERROR";
		public const string RESULT_CODE_TYPE_MAXIMUM_ACCOUNT_INFORMATION_ERROR = "MAXIMUM_ACCOUNT_INFORMATION_ERROR";
		public const string RESULT_CODE_TYPE_ACCOUNT_INFORMATION_NOT_FOUND_ERROR = "ACCOUNT_INFORMATION_NOT_FOUND_ERROR";
		public const string RESULT_CODE_TYPE_INDIVIDUAL_ERROR = "INDIVIDUAL_ERROR";
		public const string RESULT_CODE_TYPE_PREPARING_NOW = "PREPARING_NOW";
		public const string RESULT_CODE_TYPE_ALL_GET_COMPLETE = "ALL_GET_COMPLETE";
		public const string RESULT_CODE_TYPE_CAPABILITY_ERROR = "CAPABILITY_ERROR";
		public const string RESULT_CODE_TYPE_SYSTEM_BUSY_ERROR = "SYSTEM_BUSY_ERROR";
		public const string RESULT_CODE_TYPE_ACCESS_ERROR = "ACCESS_ERROR";
		public const string RESULT_CODE_TYPE_NOT_SUPPORTED_ERROR = "NOT_SUPPORTED_ERROR";
		public const string RESULT_CODE_TYPE_DEEP_SLEEP_NOW_ERROR = "DEEP_SLEEP_NOW_ERROR";

		/// <summary>
		/// "NONE" is also the value of LIMIT_TYPE_NONE and ACCOUNT_PAPER_SIZE_TYPE_NONE, so a bare
		/// "NONE" cannot tell which group it belongs to; the field it was read from decides.
		/// </summary>
		public const string LIMIT_FAX_PORT_TYPE_NONE = "NONE";
		public const string LIMIT_FAX_PORT_TYPE_PORT_1_ONLY = "PORT_1_ONLY";
		public const string LIMIT_FAX_PORT_TYPE_PORT_2_ONLY = "PORT_2_ONLY";

		/// <summary>
		/// Counter kinds a counter entry can report; the media counters are numbered 1 to 5, with
		/// MEDIA_COUNTER_OTHER as a separate sixth kind.
		/// </summary>
		public const string COUNTER_KIND_TYPE_TOTAL_PRINT = "TOTAL_PRINT";
		public const string COUNTER_KIND_TYPE_TOTAL_FULL_COLOR = "TOTAL_FULL_COLOR";
		public const string COUNTER_KIND_TYPE_TOTAL_SINGLE_COLOR = "TOTAL_SINGLE_COLOR";
		public const string COUNTER_KIND_TYPE_COPY_TOTAL = "COPY_TOTAL";
		public const string COUNTER_KIND_TYPE_COPY_FULL_COLOR = "COPY_FULL_COLOR";
		public const string COUNTER_KIND_TYPE_COPY_SINGLE_COLOR = "COPY_SINGLE_COLOR";
		public const string COUNTER_KIND_TYPE_COPY_BLACK_AND_WHITE = "COPY_BLACK_AND_WHITE";
		public const string COUNTER_KIND_TYPE_PRINTER_TOTAL = "PRINTER_TOTAL";
		public const string COUNTER_KIND_TYPE_PRINTER_COLOR = "PRINTER_COLOR";
		public const string COUNTER_KIND_TYPE_PRINTER_BLACK_AND_WHITE = "PRINTER_BLACK_AND_WHITE";
		public const string COUNTER_KIND_TYPE_SCAN_COPY = "SCAN_COPY";
		public const string COUNTER_KIND_TYPE_SCAN_FAX = "SCAN_FAX";
		public const string COUNTER_KIND_TYPE_SCAN_OTHER = "SCAN_OTHER";
		public const string COUNTER_KIND_TYPE_FAX_PRINT = "FAX_PRINT";
		public const string COUNTER_KIND_TYPE_FAX_SEND = "FAX_SEND";
		public const string COUNTER_KIND_TYPE_DUPLEX_PRINT = "DUPLEX_PRINT";
		public const string COUNTER_KIND_TYPE_SIMPLEX_PRINT = "SIMPLEX_PRINT";
		public const string COUNTER_KIND_TYPE_NON_NUP_PRINT = "NON_NUP_PRINT";
		public const string COUNTER_KIND_TYPE_TWO_IN_ONE_PRINT = "TWO_IN_ONE_PRINT";
		public const string COUNTER_KIND_TYPE_FOUR_IN_ONE_PRINT = "FOUR_IN_ONE_PRINT";
		public const string COUNTER_KIND_TYPE_MEDIA_COUNTER_1 = "MEDIA_COUNTER_1";
		public const string COUNTER_KIND_TYPE_MEDIA_COUNTER_2 = "MEDIA_COUNTER_2";
		public const string COUNTER_KIND_TYPE_MEDIA_COUNTER_3 = "MEDIA_COUNTER_3";
		public const string COUNTER_KIND_TYPE_MEDIA_COUNTER_4 = "MEDIA_COUNTER_4";
		public const string COUNTER_KIND_TYPE_MEDIA_COUNTER_5 = "MEDIA_COUNTER_5";
		public const string COUNTER_KIND_TYPE_MEDIA_COUNTER_OTHER = "MEDIA_COUNTER_OTHER";
		public const string COUNTER_KIND_TYPE_FAX_SEND_TIME = "FAX_SEND_TIME";

		/// <summary>
		/// Units a counter value can carry; only these two values are defined.
		/// </summary>
		public const string COUNTER_UNIT_TYPE_PAGE = "PAGE";
		public const string COUNTER_UNIT_TYPE_SECOND = "SECOND";

		/// <summary>
		/// Limit types share the "NONE" text with the fax port and paper size groups above and
		/// below.
		/// </summary>
		public const string LIMIT_TYPE_NONE = "NONE";
		public const string LIMIT_TYPE_LIMIT = "LIMIT";
		public const string LIMIT_TYPE_PROHIBIT = "PROHIBIT";

		/// <summary>
		/// Paper sizes begin with "NONE" as well, so a size field holding "NONE" is not one of the
		/// listed sizes.
		/// </summary>
		public const string ACCOUNT_PAPER_SIZE_TYPE_NONE = "NONE";
		public const string ACCOUNT_PAPER_SIZE_TYPE_A3 = "A3";
		public const string ACCOUNT_PAPER_SIZE_TYPE_A4 = "A4";
		public const string ACCOUNT_PAPER_SIZE_TYPE_A5 = "A5";
		public const string ACCOUNT_PAPER_SIZE_TYPE_B4 = "B4";
		public const string ACCOUNT_PAPER_SIZE_TYPE_B5 = "B5";
		public const string ACCOUNT_PAPER_SIZE_TYPE_LEDGER = "LEDGER";
		public const string ACCOUNT_PAPER_SIZE_TYPE_LETTER = "LETTER";
		public const string ACCOUNT_PAPER_SIZE_TYPE_LEGAL = "LEGAL";
		public const string ACCOUNT_PAPER_SIZE_TYPE_STATEMENT = "STATEMENT";
		public const string ACCOUNT_PAPER_SIZE_TYPE_FOLIO = "FOLIO";

		/// <summary>
		/// Media types begin with ALL, which covers every medium rather than naming one.
		/// </summary>
		public const string ACCOUNT_MEDIA_TYPE_ALL = "ALL";
		public const string ACCOUNT_MEDIA_TYPE_PLAIN = "PLAIN";
		public const string ACCOUNT_MEDIA_TYPE_TRANSPARENCY = "TRANSPARENCY";
		public const string ACCOUNT_MEDIA_TYPE_PREPRINTED = "PREPRINTED";
		public const string ACCOUNT_MEDIA_TYPE_LABELS = "LABELS";
		public const string ACCOUNT_MEDIA_TYPE_BOND = "BOND";
		public const string ACCOUNT_MEDIA_TYPE_RECYCLE = "RECYCLE";
		public const string ACCOUNT_MEDIA_TYPE_VELLUM = "VELLUM";
		public const string ACCOUNT_MEDIA_TYPE_ROUGH = "ROUGH";
		public const string ACCOUNT_MEDIA_TYPE_LETTERHEAD = "LETTERHEAD";
		public const string ACCOUNT_MEDIA_TYPE_COLOR = "COLOR";
		public const string ACCOUNT_MEDIA_TYPE_PREPUNCHED = "PREPUNCHED";
		public const string ACCOUNT_MEDIA_TYPE_ENVELOPE = "ENVELOPE";
		public const string ACCOUNT_MEDIA_TYPE_CARDSTOCK = "CARDSTOCK";
		public const string ACCOUNT_MEDIA_TYPE_COATED = "COATED";
		/// <summary>
		/// The value keeps the leading underscore, so matching must use "_2ND_SIDE" exactly, not
		/// "2ND_SIDE".
		/// </summary>
		public const string ACCOUNT_MEDIA_TYPE__2ND_SIDE = "_2ND_SIDE";
		public const string ACCOUNT_MEDIA_TYPE_THICK = "THICK";
		public const string ACCOUNT_MEDIA_TYPE_HIGH_QUALITY = "HIGH_QUALITY";
		public const string ACCOUNT_MEDIA_TYPE_CUSTOM1 = "CUSTOM1";
		public const string ACCOUNT_MEDIA_TYPE_CUSTOM2 = "CUSTOM2";
		public const string ACCOUNT_MEDIA_TYPE_CUSTOM3 = "CUSTOM3";
		public const string ACCOUNT_MEDIA_TYPE_CUSTOM4 = "CUSTOM4";
		public const string ACCOUNT_MEDIA_TYPE_CUSTOM5 = "CUSTOM5";
		public const string ACCOUNT_MEDIA_TYPE_CUSTOM6 = "CUSTOM6";
		public const string ACCOUNT_MEDIA_TYPE_CUSTOM7 = "CUSTOM7";
		public const string ACCOUNT_MEDIA_TYPE_CUSTOM8 = "CUSTOM8";

		/// <summary>
		/// SetJobAccountingSettings sends COPY_AND_PRINT when asked for "TOTAL", and
		/// COPY_EACH_PRINT for any other non-empty input.
		/// </summary>
		public const string PRINT_COUNTER_MODE_TYPE_COPY_EACH_PRINT = "COPY_EACH_PRINT";
		public const string PRINT_COUNTER_MODE_TYPE_COPY_AND_PRINT = "COPY_AND_PRINT";

		/// <summary>
		/// SetJobAccountingSettings maps "SUBSEQUENTLY" to STOP_NEXT_JOB, "IMMEDIATELY" to
		/// STOP_NOW, and any other non-empty input to WARNING.
		/// </summary>
		public const string LIMIT_SHEET_OVER_CANCEL_TYPE_WARNING = "WARNING";
		public const string LIMIT_SHEET_OVER_CANCEL_TYPE_STOP_NEXT_JOB = "STOP_NEXT_JOB";
		public const string LIMIT_SHEET_OVER_CANCEL_TYPE_STOP_NOW = "STOP_NOW";

		/// <summary>
		/// Used for account mode and unknown code print permission. The service maps "on" in any
		/// letter case to ON and any other non-empty input to OFF.
		/// </summary>
		public const string ON_OFF_TYPE_OFF = "OFF";
		public const string ON_OFF_TYPE_ON = "ON";
	}
}
