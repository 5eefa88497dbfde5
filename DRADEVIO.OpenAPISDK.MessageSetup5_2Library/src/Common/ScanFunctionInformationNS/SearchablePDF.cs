// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.SearchablePDF).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Searchable p d f (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SearchablePDF
    {
        public Common.ScanFunctionInformationNS.AdjustRotationList AdjustRotationList { get; set; }

        public Common.ScanFunctionInformationNS.DocumentNameAutoExtractionList DocumentNameAutoExtractionList { get; set; }

        public Common.ScanFunctionInformationNS.EnableList EnableList { get; set; }

        public Common.ScanFunctionInformationNS.LanguageSelectionList LanguageSelectionList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SearchablePDF Clone()
        {
            SearchablePDF value = (SearchablePDF)MemberwiseClone();
            if (AdjustRotationList != null) value.AdjustRotationList = AdjustRotationList.Clone();
            if (DocumentNameAutoExtractionList != null) value.DocumentNameAutoExtractionList = DocumentNameAutoExtractionList.Clone();
            if (EnableList != null) value.EnableList = EnableList.Clone();
            if (LanguageSelectionList != null) value.LanguageSelectionList = LanguageSelectionList.Clone();
            return value;
        }
    }
}
