// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS.AccountMapConfiguration).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapConfigurationNS
{
    /// <summary>
    /// Account map configuration (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AccountMapConfiguration
    {
        public Common.AccountMapConfigurationNS.PrintConfiguration PrintConfiguration { get; set; }

        public Common.AccountMapConfigurationNS.ScanConfiguration ScanConfiguration { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AccountMapConfiguration Clone()
        {
            AccountMapConfiguration value = (AccountMapConfiguration)MemberwiseClone();
            if (PrintConfiguration != null) value.PrintConfiguration = PrintConfiguration.Clone();
            if (ScanConfiguration != null) value.ScanConfiguration = ScanConfiguration.Clone();
            return value;
        }
    }
}
