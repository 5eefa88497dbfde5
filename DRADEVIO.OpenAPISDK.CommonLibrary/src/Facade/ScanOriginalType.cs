/*
 * Original content types valued 1 to 6, Text through TextCompressionPriority, with Undefined = -1
 * as the unknown value.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 原稿種類属性
    /// </summary>
    public enum ScanOriginalType
    {
        Text = 1,

        TextAndPhoto = 2,

        Photo = 3,

        DotMatrixOriginal = 4,

        CopiedPaper = 5,

        TextCompressionPriority = 6,

        Undefined = -1
    }
}
