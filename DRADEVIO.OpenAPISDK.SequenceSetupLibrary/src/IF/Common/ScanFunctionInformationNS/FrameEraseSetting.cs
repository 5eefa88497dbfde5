using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Frame Erase Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FrameEraseSetting
    {
        public EnableList EnableList { get; set; }

        public FrameEraseAmount EraseAmount { get; set; }

        public EraseTypeList EraseTypeList { get; set; }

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
