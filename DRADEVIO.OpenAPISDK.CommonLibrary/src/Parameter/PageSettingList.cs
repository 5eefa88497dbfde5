namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// ページ設定属性
    /// </summary>
    /// <remarks>値は Facade.ScanPageSettingType と同じ</remarks>
    public enum PageSettingList
    {
        PageBatch = 1,

        PageDivision = 2
    }
}
