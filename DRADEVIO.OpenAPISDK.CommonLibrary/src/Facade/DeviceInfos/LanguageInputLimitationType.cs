namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 言語属性に対応している入力制限属性
    /// </summary>
    public enum LanguageInputLimitationType
    {
        /// <summary>
        /// 制限なし
        /// </summary>
        NotLimit = 1,

        /// <summary>
        /// 日本語は除く
        /// </summary>
        NotJapanese = 2,

        /// <summary>
        /// 未定義
        /// </summary>
        Undefined = -1
    }
}
