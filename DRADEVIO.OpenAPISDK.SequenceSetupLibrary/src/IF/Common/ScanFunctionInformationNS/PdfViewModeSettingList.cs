using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Pdf View Mode Setting List (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PdfViewModeSettingList
    {
        public EnableList EnableList { get; set; }

        public PdfViewModeList PdfViewModeList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PdfViewModeSettingList Clone()
        {
            PdfViewModeSettingList value = (PdfViewModeSettingList)MemberwiseClone();
            if (EnableList != null) value.EnableList = EnableList.Clone();
            if (PdfViewModeList != null) value.PdfViewModeList = PdfViewModeList.Clone();
            return value;
        }
    }
}
