/*
 * Holds one file-type setting: two string fields plus ten nested option objects for PDF output,
 * page, signature and OCR settings. Clone gives a copy whose nested objects are new instances, so
 * a caller can change one copy's option tree without touching the other's. Any nested object that
 * is null stays null in the copy.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.FileTypeSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class FileTypeSetting
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public FileTypeSelectionItem FileTypeSelectionItem { get; set; }
        public PageSetting PageSetting { get; set; }
        public PdfEncryption PdfEncryption { get; set; }
        public Signature Signature { get; set; }
        public OutlinePdf OutlinePdf { get; set; }
        public PdfViewModeSetting PdfViewModeSetting { get; set; }
        public PdfWebOptimization PdfWebOptimization { get; set; }
        public SearchablePDF SearchablePDF { get; set; }
        public PDFDocumentProperties PDFDocumentProperties { get; set; }
        public OcrSetting OcrSetting { get; set; }

        public FileTypeSetting Clone()
        {
            // MemberwiseClone alone would share every nested object; the lines below replace each
            // one. Value and Protect stay shared, which is harmless because strings are immutable.
            FileTypeSetting copied = (FileTypeSetting)MemberwiseClone();
            // This clone goes down to FileTypeList, whose MemberwiseClone keeps the same FileType
            // array. Changing an element of that array through the copy also changes it in the
            // source.
            copied.FileTypeSelectionItem = FileTypeSelectionItem == null ? null : FileTypeSelectionItem.Clone();
            copied.PageSetting = PageSetting == null ? null : PageSetting.Clone();
            copied.PdfEncryption = PdfEncryption == null ? null : PdfEncryption.Clone();
            copied.Signature = Signature == null ? null : Signature.Clone();
            copied.OutlinePdf = OutlinePdf == null ? null : OutlinePdf.Clone();
            copied.PdfViewModeSetting = PdfViewModeSetting == null ? null : PdfViewModeSetting.Clone();
            copied.PdfWebOptimization = PdfWebOptimization == null ? null : PdfWebOptimization.Clone();
            copied.SearchablePDF = SearchablePDF == null ? null : SearchablePDF.Clone();
            copied.PDFDocumentProperties = PDFDocumentProperties == null ? null : PDFDocumentProperties.Clone();
            copied.OcrSetting = OcrSetting == null ? null : OcrSetting.Clone();
            return copied;
        }
    }
}
