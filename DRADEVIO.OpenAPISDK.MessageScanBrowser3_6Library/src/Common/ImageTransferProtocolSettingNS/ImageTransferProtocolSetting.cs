using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ImageTransferProtocolSetting
    {
        public ImageTransfer ImageTransfer { get; set; }
        public string Type { get; set; }
        public FtpConfiguration FtpConfiguration { get; set; }
        public WebDavConfiguration WebDavConfiguration { get; set; }

        public ImageTransferProtocolSetting Clone()
        {
            ImageTransferProtocolSetting copied = (ImageTransferProtocolSetting)MemberwiseClone();
            copied.ImageTransfer = ImageTransfer == null ? null : ImageTransfer.Clone();
            copied.FtpConfiguration = FtpConfiguration == null ? null : FtpConfiguration.Clone();
            copied.WebDavConfiguration = WebDavConfiguration == null ? null : WebDavConfiguration.Clone();
            return copied;
        }
    }
}
