namespace DRADEVIO.OpenAPISDK.Common.StringReplace
{
    /// <summary>
    /// 文字列固定文抽出用の正規表現タイプ
    /// </summary>
    public enum PatternType
    {
        /// <summary>
        /// パスワード処理種別パス＝＞0
        /// </summary>
        Password = 0,
        /// <summary>
        /// カスタムバリュー処理種別＝＞1
        /// </summary>
        CustomValue,
        
    }
}
