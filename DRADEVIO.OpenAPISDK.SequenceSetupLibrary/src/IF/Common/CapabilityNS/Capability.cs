using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CapabilityNS
{
    /// <summary>
    /// Capability (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Capability
    {
        public string Color { get; set; }

        public MediaInfoList MediaInfoList { get; set; }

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
