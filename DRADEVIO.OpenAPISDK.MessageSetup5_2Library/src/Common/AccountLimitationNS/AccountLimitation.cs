// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountLimitationNS.AccountLimitation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountLimitationNS
{
    /// <summary>
    /// Account limitation (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AccountLimitation
    {
        public string AccountLimit { get; set; }

        public string Entry { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AccountLimitation Clone()
        {
            AccountLimitation value = (AccountLimitation)MemberwiseClone();
            return value;
        }
    }
}
