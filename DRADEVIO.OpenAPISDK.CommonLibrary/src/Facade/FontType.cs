/*
 * Font kinds for bar code, Unicode and OCR, valued 1 to 3, plus Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// フォント属性
    /// </summary>
    public enum FontType
    {
        BarCodeFont = 1,

        UniCodeFont = 2,

        OCRFont = 3,

        Undefined = -1
    }
}
