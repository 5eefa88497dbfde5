// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS
{
    /// <summary>
    /// Special address account (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SpecialAddressAccount
    {
        public string Account { get; set; }

        public string ID { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SpecialAddressAccount Clone()
        {
            SpecialAddressAccount value = (SpecialAddressAccount)MemberwiseClone();
            return value;
        }
    }
}
