using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationInformation: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AuthenticationInformation
    {
        public string UserAuthentication { get; set; }
        public string TrackAuthentication { get; set; }
        public AuthenticationServerInformationList AuthenticationServerInformationList { get; set; }

        public AuthenticationInformation Clone()
        {
            AuthenticationInformation copied = (AuthenticationInformation)MemberwiseClone();
            copied.AuthenticationServerInformationList = AuthenticationServerInformationList == null ? null : AuthenticationServerInformationList.Clone();
            return copied;
        }
    }
}
