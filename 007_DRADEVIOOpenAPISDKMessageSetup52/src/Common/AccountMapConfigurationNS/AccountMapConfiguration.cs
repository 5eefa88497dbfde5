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
