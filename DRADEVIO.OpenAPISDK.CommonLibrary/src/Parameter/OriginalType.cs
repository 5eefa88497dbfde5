/*
 * Codes 1 to 6, with no member for the default 0, so a value must always be chosen explicitly.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// 原稿種類属性
    /// </summary>
    /// <remarks>値は Facade.ScanOriginalType と同じ</remarks>
    public enum OriginalType
    {
        Text = 1,

        TextAndPhoto = 2,

        Photo = 3,

        DotMatrixOriginal = 4,

        CopiedPaper = 5,

        TextCompressionPriority = 6
    }
}
