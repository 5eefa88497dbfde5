// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CapabilityNS.Capability).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CapabilityNS
{
    /// <summary>
    /// Capability (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Capability
    {
        public string Color { get; set; }

        public Common.MediaInfoListNS.MediaInfoList MediaInfoList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Capability Clone()
        {
            Capability value = (Capability)MemberwiseClone();
            if (MediaInfoList != null) value.MediaInfoList = MediaInfoList.Clone();
            return value;
        }
    }
}
