using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AuthenticationDevice
    {
        public string Installed { get; set; }
        public string Product { get; set; }
        public string Manufacturer { get; set; }
        public string SerialNum { get; set; }
        public string FwVersion { get; set; }

        public AuthenticationDevice Clone()
        {
            return (AuthenticationDevice)MemberwiseClone();
        }
    }
}
