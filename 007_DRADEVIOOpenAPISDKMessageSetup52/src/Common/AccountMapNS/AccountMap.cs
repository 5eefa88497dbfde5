// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.AccountMap).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// Account map (message data shared by several messages).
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
