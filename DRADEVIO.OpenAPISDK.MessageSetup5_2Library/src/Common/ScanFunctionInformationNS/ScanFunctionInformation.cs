// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanFunctionInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Scan function information (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanFunctionInformation
    {
        /// <summary>
        /// Every property here refers to another message part and may be null; XmlSerializer writes
        /// each set one as a child element named after the property and omits the null ones.
        /// </summary>
        public Common.ScanFunctionInformationNS.FileTypeList FileTypeList { get; set; }

        public Common.ScanFunctionInformationNS.ColorModeList ColorModeList { get; set; }

        /// <summary>
        /// Like the others, ResolutionList has a public setter with no checks, so any caller can
        /// swap or clear a part at any time; a copy taken earlier keeps the parts it was given.
        /// </summary>
        public Common.ScanFunctionInformationNS.ResolutionList ResolutionList { get; set; }

        public Common.ScanFunctionInformationNS.TransferProtocolList TransferProtocolList { get; set; }

        public Common.ScanFunctionInformationNS.BackgroundRemovalInfo BackgroundRemovalInfo { get; set; }

        public Common.ScanFunctionInformationNS.BindingPositionList BindingPositionList { get; set; }

        public Common.ScanFunctionInformationNS.BlankPageRemovalList BlankPageRemovalList { get; set; }

        public Common.ScanFunctionInformationNS.BookOriginal BookOriginal { get; set; }

        public Common.ScanFunctionInformationNS.DensityInfo DensityInfo { get; set; }

        public Common.ScanFunctionInformationNS.DespeckleList DespeckleList { get; set; }

        public Common.ScanFunctionInformationNS.DirectionList DirectionList { get; set; }

        public Common.ScanFunctionInformationNS.DuplexModeList DuplexModeList { get; set; }

        public Common.ScanFunctionInformationNS.Ocr Ocr { get; set; }

        public Common.ScanFunctionInformationNS.OriginalTypeInfo OriginalTypeInfo { get; set; }

        public Common.ScanFunctionInformationNS.OriginalsSetting OriginalsSetting { get; set; }

        public Common.ScanFunctionInformationNS.OutlinePdfList OutlinePdfList { get; set; }

        public Common.ScanFunctionInformationNS.PDFDocumentProperties PDFDocumentProperties { get; set; }

        public Common.ScanFunctionInformationNS.PageSettingList PageSettingList { get; set; }

        /// <summary>
        /// Declared with the PdfEncryptionList type, which groups seven encryption settings lists;
        /// when the element is absent from the XML, the property stays null.
        /// </summary>
        public Common.ScanFunctionInformationNS.PdfEncryptionList PdfEncryptionList { get; set; }

        public Common.ScanFunctionInformationNS.PdfViewModeSettingList PdfViewModeSettingList { get; set; }

        public Common.ScanFunctionInformationNS.PdfWebOptimizationList PdfWebOptimizationList { get; set; }

        public Common.ScanFunctionInformationNS.ScanSizeInfo ScanSizeInfo { get; set; }

        public Common.ScanFunctionInformationNS.SearchablePDF SearchablePDF { get; set; }

        public Common.ScanFunctionInformationNS.SeparateScanModeList SeparateScanModeList { get; set; }

        public Common.ScanFunctionInformationNS.Sharpness Sharpness { get; set; }

        public Common.ScanFunctionInformationNS.SignatureList SignatureList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanFunctionInformation Clone()
        {
            // MemberwiseClone gives a shallow copy first: all 26 references still point at the
            // original's parts until the lines below replace them.
            ScanFunctionInformation value = (ScanFunctionInformation)MemberwiseClone();
            // Each non-null part is replaced by its own Clone result; null parts need no step
            // because the shallow copy already holds null for them. Example: with only
            // FileTypeList and Ocr set, just those two Clone calls run and the other 24 properties
            // of the copy stay null.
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
            // PdfEncryptionList.Clone in turn replaces each of its own set parts with that part's
            // Clone result, so for this property the copying reaches one level further down.
            if (PdfEncryptionList != null) value.PdfEncryptionList = PdfEncryptionList.Clone();
            if (PdfViewModeSettingList != null) value.PdfViewModeSettingList = PdfViewModeSettingList.Clone();
            if (PdfWebOptimizationList != null) value.PdfWebOptimizationList = PdfWebOptimizationList.Clone();
            if (ScanSizeInfo != null) value.ScanSizeInfo = ScanSizeInfo.Clone();
            if (SearchablePDF != null) value.SearchablePDF = SearchablePDF.Clone();
            if (SeparateScanModeList != null) value.SeparateScanModeList = SeparateScanModeList.Clone();
            if (Sharpness != null) value.Sharpness = Sharpness.Clone();
            // The order of these steps does not matter, since each touches only its own property;
            // a property added to the class must get a matching line here or the copy will share
            // it with the original.
            if (SignatureList != null) value.SignatureList = SignatureList.Clone();
            return value;
        }
    }
}
