using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Ocr (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Ocr
    {
        public AdjustRotationList AdjustRotationList { get; set; }

        public EnableList EnableList { get; set; }

        public LanguageSelectionList LanguageSelectionList { get; set; }

        public OcrOutputMethodList OutputMethodList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Ocr Clone()
        {
            Ocr value = (Ocr)MemberwiseClone();
            if (AdjustRotationList != null) value.AdjustRotationList = AdjustRotationList.Clone();
            if (EnableList != null) value.EnableList = EnableList.Clone();
            if (LanguageSelectionList != null) value.LanguageSelectionList = LanguageSelectionList.Clone();
            if (OutputMethodList != null) value.OutputMethodList = OutputMethodList.Clone();
            return value;
        }
    }
}
