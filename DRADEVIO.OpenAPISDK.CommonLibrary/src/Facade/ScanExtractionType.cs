/*
 * Extraction permission, DoNotAllow 1 or Allow 2, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 抽出属性
    /// </summary>
    public enum ScanExtractionType
    {
        DoNotAllow = 1,

        Allow = 2,

        Undefined = -1
    }
}
