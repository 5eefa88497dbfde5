// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.Ocr).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Ocr (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Ocr
    {
        public Common.ScanFunctionInformationNS.AdjustRotationList AdjustRotationList { get; set; }

        public Common.ScanFunctionInformationNS.EnableList EnableList { get; set; }

        public Common.ScanFunctionInformationNS.LanguageSelectionList LanguageSelectionList { get; set; }

        public Common.ScanFunctionInformationNS.OcrOutputMethodList OutputMethodList { get; set; }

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
