using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPIInformationNS
{
    /// <summary>
    /// Protocol Version (setup data shared by several requests and responses).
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
