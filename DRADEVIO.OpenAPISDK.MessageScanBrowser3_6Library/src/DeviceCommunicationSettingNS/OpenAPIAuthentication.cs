using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.OpenAPIAuthentication: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OpenAPIAuthentication
    {
        public string UserName { get; set; }
        public string Password { get; set; }

        public OpenAPIAuthentication Clone()
        {
            return (OpenAPIAuthentication)MemberwiseClone();
        }
    }
}
