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
        PasswordAndCustomValue,

        /// <summary>
        /// 呼び出し元(026/027 Logger, LoggingToFile, SDKTrace)が使う別名
        /// </summary>
        Null = None,
        LogNormal = None,
        PrivateInformation = PasswordOnly,
        Body = PasswordOnly,
        NonXML = PasswordOnly,
        ConfidentialInformation = PasswordAndCustomValue,
        IpAddress = PasswordAndCustomValue,
        LogDebug = PasswordAndCustomValue
    }
}
