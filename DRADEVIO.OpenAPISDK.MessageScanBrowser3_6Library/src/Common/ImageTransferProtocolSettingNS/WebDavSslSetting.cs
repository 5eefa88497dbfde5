using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS.WebDavSslSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class WebDavSslSetting
    {
        public string Enable { get; set; }

        public WebDavSslSetting Clone()
        {
            return (WebDavSslSetting)MemberwiseClone();
        }
    }
}
