namespace DRADEVIO.OpenAPISDK.CommonLibrary.Parameter
{
    /// <summary>
    /// PDF/A種類属性
    /// </summary>
    /// <remarks>値は Facade.ScanPdfViewModeType と同じ</remarks>
    public enum PdfViewMode
    {
        PdfOrA_1a = 1,

        PdfOrA_1b = 2
    }
}
