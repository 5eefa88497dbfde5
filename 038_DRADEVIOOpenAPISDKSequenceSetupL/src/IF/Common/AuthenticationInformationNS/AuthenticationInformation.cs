using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// Authentication Information (setup data shared by several requests and responses).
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
