using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// OpenAPI protocol version.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ProtocolVersion
    {
        public string Major { get; set; }

        public string Minor { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public ProtocolVersion()
        {
        }

        /// <summary>
        /// Protocol version major.minor.
        /// </summary>
        public ProtocolVersion(string major, string minor)
        {
            Major = major;
            Minor = minor;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ProtocolVersion Clone()
        {
            ProtocolVersion value = (ProtocolVersion)MemberwiseClone();
            return value;
        }
    }
}
