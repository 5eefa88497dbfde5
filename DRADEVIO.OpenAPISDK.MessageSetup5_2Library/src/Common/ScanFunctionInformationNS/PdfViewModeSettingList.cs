// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PdfViewModeSettingList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Pdf view mode setting list (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PdfViewModeSettingList
    {
        public Common.ScanFunctionInformationNS.EnableList EnableList { get; set; }

        public Common.ScanFunctionInformationNS.PdfViewModeList PdfViewModeList { get; set; }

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
