// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPIInformationNS.ProtocolVersion).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.OpenAPIInformationNS
{
    /// <summary>
    /// Protocol version (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ProtocolVersion
    {
        public string Major { get; set; }

        public string Minor { get; set; }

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
