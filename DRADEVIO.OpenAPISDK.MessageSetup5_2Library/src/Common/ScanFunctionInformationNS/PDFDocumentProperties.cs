// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PDFDocumentProperties).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// P d f document properties (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PDFDocumentProperties
    {
        public Common.ScanFunctionInformationNS.FileNameSetToTitleList FileNameSetToTitleList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PDFDocumentProperties Clone()
        {
            PDFDocumentProperties value = (PDFDocumentProperties)MemberwiseClone();
            if (FileNameSetToTitleList != null) value.FileNameSetToTitleList = FileNameSetToTitleList.Clone();
            return value;
        }
    }
}
