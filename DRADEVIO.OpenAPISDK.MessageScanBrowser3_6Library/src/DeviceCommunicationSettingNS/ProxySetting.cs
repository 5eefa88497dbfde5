using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.ProxySetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ProxySetting
    {
        public bool Enable { get; set; }
        public string ProxyAddress { get; set; }
        public global::System.Net.NetworkCredential Credentials { get; set; }

        public ProxySetting Clone()
        {
            return (ProxySetting)MemberwiseClone();
        }
    }
}
