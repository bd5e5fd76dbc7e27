namespace CounterInfoService
{
    /// <summary>
    /// カウンター情報取得サービス定数
    /// </summary>
    public class CounterInforServiceConst
    {
        /// <summary>
        /// 処理結果コード：正常終了
        /// </summary>
        public const string RESULT_CODE_TYPE_SUCCESS = "SUCCESS";
        /// <summary>
        /// 処理結果コード：システム内部エラー
        /// </summary>
        public const string RESULT_CODE_TYPE_INTERNAL_ERROR = "INTERNAL_ERROR";
        /// <summary>
        /// 処理結果コード：カウンター種別無効
        /// </summary>
        public const string RESULT_CODE_TYPE_INVALID_DATA_TYPE_ERROR = "INVALID_DATA_TYPE_ERROR";
        /// <summary>
        /// 処理結果コード：スリープ中エラー
        /// </summary>
        public const string RESULT_CODE_TYPE_DEEP_SLEEP_NOW_ERROR_ERROR = "DEEP_SLEEP_NOW_ERROR";

    }
}
