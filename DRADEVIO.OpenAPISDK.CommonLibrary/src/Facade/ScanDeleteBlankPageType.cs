/*
 * Blank-page skip switch stored as Invalid 1 or Valid 2, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 白紙原稿（余白含む）スキップ属性
    /// </summary>
    public enum ScanDeleteBlankPageType
    {
        Invalid = 1,

        Valid = 2,

        Undefined = -1
    }
}
