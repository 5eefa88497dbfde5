/*
 * PDF/A variants, with 1a as 1 and 1b as 2, and Undefined = -1.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// PDF/A種類属性
    /// </summary>
    public enum ScanPdfViewModeType
    {
        PdfOrA_1a = 1,

        PdfOrA_1b = 2,

        Undefined = -1
    }
}
