using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// Authentication Server Information (setup data shared by several requests and responses).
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
