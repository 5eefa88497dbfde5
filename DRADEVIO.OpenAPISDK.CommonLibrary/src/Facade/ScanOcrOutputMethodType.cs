/*
 * OCR output methods valued 1 to 4, TextPriority through TextOnly, with Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    ///  OCR出力方法属性
    /// </summary>
    public enum ScanOcrOutputMethodType
    {
        TextPriority = 1,

        ImagePriority = 2,

        ImageAndText = 3,

        TextOnly = 4,

        Undefined = -1
    }
}
