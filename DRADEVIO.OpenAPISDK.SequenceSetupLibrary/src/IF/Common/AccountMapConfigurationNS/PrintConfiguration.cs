using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS
{
    /// <summary>
    /// Print Configuration (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintConfiguration
    {
        public SpecialAddressList SpecialAddressList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PrintConfiguration Clone()
        {
            PrintConfiguration value = (PrintConfiguration)MemberwiseClone();
            if (SpecialAddressList != null) value.SpecialAddressList = SpecialAddressList.Clone();
            return value;
        }
    }
}
