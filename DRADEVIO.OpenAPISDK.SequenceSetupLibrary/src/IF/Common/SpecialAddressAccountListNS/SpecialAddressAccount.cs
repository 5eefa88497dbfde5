using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS
{
    /// <summary>
    /// Special Address Account (setup data shared by several requests and responses).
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
