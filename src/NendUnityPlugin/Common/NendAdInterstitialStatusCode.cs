namespace NendUnityPlugin.Common
{
    /// <summary>
    /// インタースティシャル広告の戻りショニングコード
    /// </summary>
    public enum NendAdInterstitialStatusCode
    {

        /// <summary>
        /// 成功
        /// </summary>
        SUCCESS,

        /// <summary>
        /// サーバー側の不正応答のため本画像を読み込めませんでした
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
    }
}
