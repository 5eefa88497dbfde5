using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// Account Map (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AccountMap
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AccountMap Clone()
        {
            AccountMap value = (AccountMap)MemberwiseClone();
            return value;
        }
    }
}
