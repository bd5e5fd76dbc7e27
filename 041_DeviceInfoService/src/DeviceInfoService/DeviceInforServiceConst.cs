/*
 * Holds the result strings a device can report. The service compares responses only against the
 * success code.
 */
namespace DeviceInfoService
{
	public class DeviceInforServiceConst
	{
		public const string RESULT_CODE_TYPE_SUCCESS = "SUCCESS";

		public const string RESULT_CODE_TYPE_INTERNAL_ERROR = "INTERNAL_ERROR";

		public const string RESULT_CODE_TYPE_INVALID_DATA_TYPE_ERROR = "INVALID_DATA_TYPE_ERROR";

		public const string RESULT_CODE_TYPE_DEEP_SLEEP_NOW_ERROR_ERROR = "DEEP_SLEEP_NOW_ERROR";
	}
}
