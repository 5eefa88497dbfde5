using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS.WebDavConfiguration: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class WebDavConfiguration
    {
        public string Address { get; set; }
        public string PortNo { get; set; }
        public string Folder { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string Proxy { get; set; }
        public WebDavSslSetting WebDavSslSetting { get; set; }

        public WebDavConfiguration Clone()
        {
            WebDavConfiguration copied = (WebDavConfiguration)MemberwiseClone();
            copied.WebDavSslSetting = WebDavSslSetting == null ? null : WebDavSslSetting.Clone();
            return copied;
        }
    }
}
