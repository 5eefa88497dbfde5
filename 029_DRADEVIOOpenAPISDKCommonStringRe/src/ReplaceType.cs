namespace DRADEVIO.OpenAPISDK.Common.StringReplace
{
    /// <summary>
    /// ログ書き込みフィルター文字列処理
    /// </summary>
    public enum ReplaceType
    {
        /// <summary>
        /// 制御なし
        /// </summary>
        None = 0,
        /// <summary>
        /// パスワードマスクのみ
        /// </summary>
        PasswordOnly,
        /// <summary>
        /// パスワードとカスタムバリューマスク
        /// </summary>
        PasswordAndCustomValue
    }
}
