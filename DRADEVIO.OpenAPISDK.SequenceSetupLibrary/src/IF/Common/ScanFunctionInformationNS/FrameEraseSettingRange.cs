using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Frame Erase Setting Range (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FrameEraseSettingRange
    {
        public FrameAll FrameAll { get; set; }

        public FrameSeparate FrameSeparate { get; set; }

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
