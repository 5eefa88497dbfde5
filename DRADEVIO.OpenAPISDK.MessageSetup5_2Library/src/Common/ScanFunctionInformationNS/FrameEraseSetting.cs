// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FrameEraseSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Frame erase setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FrameEraseSetting
    {
        public Common.ScanFunctionInformationNS.EnableList EnableList { get; set; }

        public Common.ScanFunctionInformationNS.FrameEraseAmount EraseAmount { get; set; }

        public Common.ScanFunctionInformationNS.EraseTypeList EraseTypeList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FrameEraseSetting Clone()
        {
            FrameEraseSetting value = (FrameEraseSetting)MemberwiseClone();
            if (EnableList != null) value.EnableList = EnableList.Clone();
            if (EraseAmount != null) value.EraseAmount = EraseAmount.Clone();
            if (EraseTypeList != null) value.EraseTypeList = EraseTypeList.Clone();
            return value;
        }
    }
}
