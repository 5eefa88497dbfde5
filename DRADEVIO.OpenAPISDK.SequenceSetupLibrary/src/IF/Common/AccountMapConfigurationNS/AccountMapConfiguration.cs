using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS
{
    /// <summary>
    /// Account Map Configuration (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AccountMapConfiguration
    {
        public PrintConfiguration PrintConfiguration { get; set; }

        public ScanConfiguration ScanConfiguration { get; set; }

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
