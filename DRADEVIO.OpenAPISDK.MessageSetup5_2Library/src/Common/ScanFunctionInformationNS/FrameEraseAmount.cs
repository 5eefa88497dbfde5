// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FrameEraseAmount).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Frame erase amount (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FrameEraseAmount
    {
        public Common.ScanFunctionInformationNS.FrameEraseSettingRange SettingRange { get; set; }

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
