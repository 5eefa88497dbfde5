using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// Rest of FileTypeSetting: the members of 037's
    /// DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.FileTypeSetting
    /// that the main declaration lacks; the browser adapters copy them by name.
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
