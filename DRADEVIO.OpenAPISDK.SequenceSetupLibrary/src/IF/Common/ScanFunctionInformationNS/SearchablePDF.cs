using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Searchable P D F (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SearchablePDF
    {
        public AdjustRotationList AdjustRotationList { get; set; }

        public DocumentNameAutoExtractionList DocumentNameAutoExtractionList { get; set; }

        public EnableList EnableList { get; set; }

        public LanguageSelectionList LanguageSelectionList { get; set; }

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
