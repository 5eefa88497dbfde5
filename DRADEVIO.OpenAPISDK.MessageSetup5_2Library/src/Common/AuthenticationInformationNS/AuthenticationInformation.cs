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
        public string AuthSetting { get; set; }

        public Common.AuthenticationInformationNS.AuthenticationServerInformationList AuthenticationServerInformationList { get; set; }

        public string BoxAdmin { get; set; }

        public string PublicInfo { get; set; }

        public string PublicSetting { get; set; }

        public string RenewalFlug { get; set; }

        public string TrackSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AuthenticationInformation Clone()
        {
            AuthenticationInformation value = (AuthenticationInformation)MemberwiseClone();
            if (AuthenticationServerInformationList != null) value.AuthenticationServerInformationList = AuthenticationServerInformationList.Clone();
            return value;
        }
    }
}
