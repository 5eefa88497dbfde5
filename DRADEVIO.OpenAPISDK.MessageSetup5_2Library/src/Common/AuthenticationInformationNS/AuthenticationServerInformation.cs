// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// Authentication server information (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AuthenticationServerInformation
    {
        public string Index { get; set; }

        public string ServerName { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AuthenticationServerInformation Clone()
        {
            AuthenticationServerInformation value = (AuthenticationServerInformation)MemberwiseClone();
            return value;
        }
    }
}
