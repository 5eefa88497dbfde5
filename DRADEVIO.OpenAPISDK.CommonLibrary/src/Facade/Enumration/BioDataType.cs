namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.Enumration
{
    /// <summary>
    /// 生体データ種別.
    /// </summary>
    public enum BioDataType
    {
        /// <summary>
        /// 生体認証.
        /// </summary>
        BioMetric = 1,
        /// <summary>
        /// 生体情報.
        /// </summary>
        Biological = 2,
    }
}
