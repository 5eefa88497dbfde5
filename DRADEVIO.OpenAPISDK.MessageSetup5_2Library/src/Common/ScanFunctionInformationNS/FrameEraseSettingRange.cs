// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FrameEraseSettingRange).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Frame erase setting range (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FrameEraseSettingRange
    {
        public Common.ScanFunctionInformationNS.FrameAll FrameAll { get; set; }

        public Common.ScanFunctionInformationNS.FrameSeparate FrameSeparate { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FrameEraseSettingRange Clone()
        {
            FrameEraseSettingRange value = (FrameEraseSettingRange)MemberwiseClone();
            if (FrameAll != null) value.FrameAll = FrameAll.Clone();
            if (FrameSeparate != null) value.FrameSeparate = FrameSeparate.Clone();
            return value;
        }
    }
}
