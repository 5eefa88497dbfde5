using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    // Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.FileTypeSetting: the members the existing class lacks.
    /// <summary>
    /// Rest of FileTypeSetting: the members 037's FileTypeSetting has and the browser adapters copy by name.
    /// </summary>
    public partial class FileTypeSetting
    {
        public PageSetting PageSetting { get; set; }
        public Signature Signature { get; set; }
        public OutlinePdf OutlinePdf { get; set; }
        public PdfViewModeSetting PdfViewModeSetting { get; set; }
        public PdfWebOptimization PdfWebOptimization { get; set; }
        public SearchablePDF SearchablePDF { get; set; }
        public PDFDocumentProperties PDFDocumentProperties { get; set; }
        public OcrSetting OcrSetting { get; set; }
    }
}
