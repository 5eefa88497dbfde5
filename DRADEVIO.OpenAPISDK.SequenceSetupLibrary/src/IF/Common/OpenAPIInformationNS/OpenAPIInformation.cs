using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPIInformationNS
{
    /// <summary>
    /// Open A P I Information (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OpenAPIInformation
    {
        public ProtocolVersion ProtocolVersion { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public OpenAPIInformation Clone()
        {
            OpenAPIInformation value = (OpenAPIInformation)MemberwiseClone();
            if (ProtocolVersion != null) value.ProtocolVersion = ProtocolVersion.Clone();
            return value;
        }
    }
}
