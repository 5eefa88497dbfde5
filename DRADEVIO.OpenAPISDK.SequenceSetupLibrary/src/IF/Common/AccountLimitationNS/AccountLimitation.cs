using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountLimitationNS
{
    /// <summary>
    /// Account Limitation (setup data shared by several requests and responses).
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
