// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// Authentication information (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AuthenticationInformation
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AuthenticationInformation Clone()
        {
            AuthenticationInformation value = (AuthenticationInformation)MemberwiseClone();
            return value;
        }
    }
}
