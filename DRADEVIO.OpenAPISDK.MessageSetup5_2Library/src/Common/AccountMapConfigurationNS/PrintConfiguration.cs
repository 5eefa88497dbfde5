// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS.PrintConfiguration).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapConfigurationNS
{
    /// <summary>
    /// Print configuration (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintConfiguration
    {
        public Common.SpecialAddressListNS.SpecialAddressList SpecialAddressList { get; set; }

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
