using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS
{
    /// <summary>
    /// Special Address (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SpecialAddress
    {
        public string ID { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SpecialAddress Clone()
        {
            SpecialAddress value = (SpecialAddress)MemberwiseClone();
            return value;
        }
    }
}
