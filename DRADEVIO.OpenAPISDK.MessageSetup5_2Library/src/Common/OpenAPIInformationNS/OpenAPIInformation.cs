// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPIInformationNS.OpenAPIInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.OpenAPIInformationNS
{
    /// <summary>
    /// Open a p i information (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OpenAPIInformation
    {
        public Common.OpenAPIInformationNS.ProtocolVersion ProtocolVersion { get; set; }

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
