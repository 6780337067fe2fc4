namespace NendUnityPlugin.AD.Native
{
    /// <summary>
    /// Native広告 広告明示指定の種別
    /// </summary>
    public enum AdvertisingExplicitly
    {
        /// <summary>
        /// PR
        /// </summary>
        PR,

        /// <summary>
        /// スポンサー
        /// </summary>
        Sponsored,

        /// <summary>
        /// 広告
        /// </summary>
        AD,

        /// <summary>
        /// プロモーション
        /// </summary>
        Promotion,
    }
}
