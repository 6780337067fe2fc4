namespace NendUnityPlugin.Common
{
    /// <summary>
    /// インタースティシャル広告のユーザーのアクションを表わす定義
    /// </summary>
    public enum NendAdInterstitialClickType
    {

        /// <summary>
        /// インストールボタン押下
        /// </summary>
        DOWNLOAD,

        /// <summary>
        ///  閉じるボタン押下
        /// </summary>
        CLOSE,

        /// <summary>
        ///  詳しくみる押下
        /// </summary>
        INFORMATION,
    };
}
