using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AuthenticationServerInformation
    {
        public string Index { get; set; }
        public string ServerName { get; set; }

        public AuthenticationServerInformation Clone()
        {
            return (AuthenticationServerInformation)MemberwiseClone();
        }
    }
}
