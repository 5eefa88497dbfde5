/*
 * Lists four output choices for book originals, numbered 1 to 4.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 製本原稿出力方法属性
    /// </summary>
    /// <remarks>値は Facade.ScanBookOriginalOutputMethodType と同じ</remarks>
    public enum BookOutputMethod
    {
        /// <summary>
        /// No member is 0, so a default value names none.
        /// </summary>
        BookSpread = 1,

        Separate = 2,

        FrontCover = 3,

        FrontAndBackCover = 4
    }
}
