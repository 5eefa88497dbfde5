// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS.ScanConfiguration).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapConfigurationNS
{
    /// <summary>
    /// Scan configuration (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanConfiguration
    {
        public Common.SpecialAddressListNS.SpecialAddressList SpecialAddressList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanConfiguration Clone()
        {
            ScanConfiguration value = (ScanConfiguration)MemberwiseClone();
            if (SpecialAddressList != null) value.SpecialAddressList = SpecialAddressList.Clone();
            return value;
        }
    }
}
