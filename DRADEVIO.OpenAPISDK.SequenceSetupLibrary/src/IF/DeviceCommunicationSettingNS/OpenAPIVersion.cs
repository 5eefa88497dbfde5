using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// OpenAPI version spoken with the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OpenAPIVersion
    {
        public ProtocolVersion ProtocolVersion { get; set; }

        public ImplementVersion ImplementVersion { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public OpenAPIVersion Clone()
        {
            OpenAPIVersion value = (OpenAPIVersion)MemberwiseClone();
            if (ProtocolVersion != null) value.ProtocolVersion = ProtocolVersion.Clone();
            if (ImplementVersion != null) value.ImplementVersion = ImplementVersion.Clone();
            return value;
        }
    }
}
