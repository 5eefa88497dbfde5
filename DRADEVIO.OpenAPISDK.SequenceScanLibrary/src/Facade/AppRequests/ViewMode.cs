namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// PDF/A view mode code (same codes as CommonLibrary.Facade.ScanPdfViewModeType).
    /// The value goes onto the wire as its decimal text.
    /// </summary>
    internal enum ViewMode
    {
        PdfAndA_1a = 1,
        PdfAndA_1b = 2
    }
}
