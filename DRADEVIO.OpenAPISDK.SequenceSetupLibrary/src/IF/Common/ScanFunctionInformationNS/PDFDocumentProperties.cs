using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// P D F Document Properties (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PDFDocumentProperties
    {
        public FileNameSetToTitleList FileNameSetToTitleList { get; set; }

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
