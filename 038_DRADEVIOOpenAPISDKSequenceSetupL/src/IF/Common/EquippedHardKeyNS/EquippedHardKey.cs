using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.EquippedHardKeyNS
{
    /// <summary>
    /// Equipped Hard Key (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class EquippedHardKey
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public EquippedHardKey Clone()
        {
            EquippedHardKey value = (EquippedHardKey)MemberwiseClone();
            return value;
        }
    }
}
