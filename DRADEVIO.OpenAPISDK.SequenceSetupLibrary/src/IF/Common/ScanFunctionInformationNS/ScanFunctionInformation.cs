/*
 * Describes scan capabilities as XML-serializable data, with one nested object for each aspect.
 * These range from file types, color modes, resolutions and transfer protocols to background
 * removal, density, duplex, OCR, original size and type, PDF properties, encryption, view mode,
 * web optimization, searchable PDF, sharpness and signatures. Each property is optional and holds
 * its own list or info object. Clone returns a copy that shares no nested object with the source.
 * It begins with MemberwiseClone and then, property by property, replaces each non-null reference
 * with that object's Clone result, leaving null ones null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Scan Function Information (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanFunctionInformation
    {
        /// <summary>
        /// All 26 properties here are object references, with no value-type or string properties,
        /// so each one needs its own line in Clone.
        /// </summary>
        public FileTypeList FileTypeList { get; set; }

        public ColorModeList ColorModeList { get; set; }

        public ResolutionList ResolutionList { get; set; }

        public TransferProtocolList TransferProtocolList { get; set; }

        public BackgroundRemovalInfo BackgroundRemovalInfo { get; set; }

        public BindingPositionList BindingPositionList { get; set; }

        public BlankPageRemovalList BlankPageRemovalList { get; set; }

        public BookOriginal BookOriginal { get; set; }

        public DensityInfo DensityInfo { get; set; }

        public DespeckleList DespeckleList { get; set; }

        public DirectionList DirectionList { get; set; }

        public DuplexModeList DuplexModeList { get; set; }

        public Ocr Ocr { get; set; }

        public OriginalTypeInfo OriginalTypeInfo { get; set; }

        public OriginalsSetting OriginalsSetting { get; set; }

        public OutlinePdfList OutlinePdfList { get; set; }

        public PDFDocumentProperties PDFDocumentProperties { get; set; }

        public PageSettingList PageSettingList { get; set; }

        public PdfEncryptionList PdfEncryptionList { get; set; }

        public PdfViewModeSettingList PdfViewModeSettingList { get; set; }

        public PdfWebOptimizationList PdfWebOptimizationList { get; set; }

        public ScanSizeInfo ScanSizeInfo { get; set; }

        public SearchablePDF SearchablePDF { get; set; }

        public SeparateScanModeList SeparateScanModeList { get; set; }

        public Sharpness Sharpness { get; set; }

        public SignatureList SignatureList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanFunctionInformation Clone()
        {
            // MemberwiseClone copies only references, so until the replacements below run, the
            // copy and the source point at the same 26 nested objects.
            ScanFunctionInformation value = (ScanFunctionInformation)MemberwiseClone();
            // Each line checks for null first because calling Clone on an absent property would
            // throw a NullReferenceException; an absent property simply stays null in the copy.
            if (FileTypeList != null) value.FileTypeList = FileTypeList.Clone();
            if (ColorModeList != null) value.ColorModeList = ColorModeList.Clone();
            if (ResolutionList != null) value.ResolutionList = ResolutionList.Clone();
            if (TransferProtocolList != null) value.TransferProtocolList = TransferProtocolList.Clone();
            if (BackgroundRemovalInfo != null) value.BackgroundRemovalInfo = BackgroundRemovalInfo.Clone();
            if (BindingPositionList != null) value.BindingPositionList = BindingPositionList.Clone();
            if (BlankPageRemovalList != null) value.BlankPageRemovalList = BlankPageRemovalList.Clone();
            if (BookOriginal != null) value.BookOriginal = BookOriginal.Clone();
            if (DensityInfo != null) value.DensityInfo = DensityInfo.Clone();
            if (DespeckleList != null) value.DespeckleList = DespeckleList.Clone();
            if (DirectionList != null) value.DirectionList = DirectionList.Clone();
            if (DuplexModeList != null) value.DuplexModeList = DuplexModeList.Clone();
            if (Ocr != null) value.Ocr = Ocr.Clone();
            if (OriginalTypeInfo != null) value.OriginalTypeInfo = OriginalTypeInfo.Clone();
            if (OriginalsSetting != null) value.OriginalsSetting = OriginalsSetting.Clone();
            if (OutlinePdfList != null) value.OutlinePdfList = OutlinePdfList.Clone();
            if (PDFDocumentProperties != null) value.PDFDocumentProperties = PDFDocumentProperties.Clone();
            if (PageSettingList != null) value.PageSettingList = PageSettingList.Clone();
            // PdfEncryptionList.Clone in turn replaces its seven nested lists with their Clone
            // results, so copying goes one level deeper here.
            if (PdfEncryptionList != null) value.PdfEncryptionList = PdfEncryptionList.Clone();
            if (PdfViewModeSettingList != null) value.PdfViewModeSettingList = PdfViewModeSettingList.Clone();
            if (PdfWebOptimizationList != null) value.PdfWebOptimizationList = PdfWebOptimizationList.Clone();
            if (ScanSizeInfo != null) value.ScanSizeInfo = ScanSizeInfo.Clone();
            if (SearchablePDF != null) value.SearchablePDF = SearchablePDF.Clone();
            if (SeparateScanModeList != null) value.SeparateScanModeList = SeparateScanModeList.Clone();
            if (Sharpness != null) value.Sharpness = Sharpness.Clone();
            if (SignatureList != null) value.SignatureList = SignatureList.Clone();
            // A property that is added to the class but not listed above would come back still
            // shared with the source, so the property list and this method must be kept in step.
            return value;
        }
    }
}
