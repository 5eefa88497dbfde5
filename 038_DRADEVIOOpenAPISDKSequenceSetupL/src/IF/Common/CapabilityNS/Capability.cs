using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CapabilityNS
{
    /// <summary>
    /// Capability (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Capability
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Capability Clone()
        {
            Capability value = (Capability)MemberwiseClone();
            return value;
        }
    }
}
