/*
 * Output methods for book originals valued 1 to 4, BookSpread through FrontAndBackCover, with
 * Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 製本原稿出力方法属性
    /// </summary>
    public enum ScanBookOriginalOutputMethodType
    {
        BookSpread = 1,

        Separate = 2,

        FrontCover = 3,

        FrontAndBackCover = 4,

        Undefined = -1
    }
}
