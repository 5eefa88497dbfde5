/*
 * Page setting, PageBatch 1 or PageDivision 2, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// ページ設定属性
    /// </summary>
    public enum ScanPageSettingType
    {
        PageBatch = 1,

        PageDivision = 2,

        Undefined = -1
    }
}
