using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Frame Erase Amount (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FrameEraseAmount
    {
        public FrameEraseSettingRange SettingRange { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FrameEraseAmount Clone()
        {
            FrameEraseAmount value = (FrameEraseAmount)MemberwiseClone();
            if (SettingRange != null) value.SettingRange = SettingRange.Clone();
            return value;
        }
    }
}
