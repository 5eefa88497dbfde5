// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.EquippedHardKeyNS.EquippedHardKey).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.EquippedHardKeyNS
{
    /// <summary>
    /// Equipped hard key (message data shared by several messages).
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
