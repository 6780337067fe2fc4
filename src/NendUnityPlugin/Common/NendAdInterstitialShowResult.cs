namespace NendUnityPlugin.Common
{
    /// <summary>
    /// AD_SHOW_RESULTS nend広告表示リザルト用定義
    /// </summary>
    public enum NendAdInterstitialShowResult
    {

        /// <summary>
        /// 広告表示に成功
        /// </summary>
        AD_SHOW_SUCCESS,

        /// <summary>
        /// 広告未ロード
        /// </summary>
        AD_LOAD_INCOMPLETE,

        /// <summary>
        /// 広告リクエスト未実施
        /// </summary>
        AD_REQUEST_INCOMPLETE,

        /// <summary>
        /// 広告ダウンロード未完了
        /// </summary>
        AD_DOWNLOAD_INCOMPLETE,

        /// <summary>
        /// 表示頻度調整で広告表示しない
        /// </summary>
        AD_FREQUENCY_NOT_RECHABLE,

        /// <summary>
        /// 広告表示済み
        /// </summary>
        AD_SHOW_ALREADY,

        /// <summary>
        /// そのほかの理由で表示しない
        /// </summary>
        AD_CANNOT_DISPLAY,
    };
}
