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

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AccountMapConfiguration Clone()
        {
            AccountMapConfiguration value = (AccountMapConfiguration)MemberwiseClone();
            return value;
        }
    }
}
