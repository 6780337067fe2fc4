namespace NendUnityPlugin.Common
{
    /// <summary>
    /// nend広告表示位置設定用定義
    /// </summary>
    public enum Gravity
    {

        /// <summary>
        /// 左寄せ
        /// </summary>
        LEFT = 0x00000001,
        /// <summary>
        /// 上寄せ
        /// </summary>
        TOP = 0x00000002,
        /// <summary>
        /// 右寄せ
        /// </summary>
        RIGHT = 0x00000004,
        /// <summary>
        /// 下寄せ
        /// </summary>
        BOTTOM = 0x00000008,
        /// <summary>
        /// 垂直方向センター。
        /// </summary>
        CENTER_VERTICAL = 0x00000010,
        /// <summary>
        /// 水平方向センター。
        /// </summary>
        CENTER_HORIZONTAL = 0x00000020,
    };
}
