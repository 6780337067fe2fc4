namespace NendUnityPlugin.Common
{
    /// <summary>
    /// AD_ERROR_RESULTS 広告結果リザルト用定義
    /// </summary>
    public enum NendErrorCode
    {

        /// <summary>
        /// AdSize定数範囲外をセットしました
        /// </summary>
        AD_SIZE_TOO_LARGE,

        /// <summary>
        /// サーバー側の不正応答のため本画像を読み込みませんでした
        /// </summary>
        INVALID_RESPONSE_TYPE,

        /// <summary>
        /// 広告リクエスト失敗
        /// </summary>
        FAILED_AD_REQUEST,

        /// <summary>
        /// 広告のダウンロードに失敗しました
        /// </summary>
        FAILED_AD_DOWNLOAD,

        /// <summary>
        /// 広告サイズ変更
        /// </summary>
        AD_SIZE_DIFFERENCES,
    }
}
