using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransfer: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ImageTransfer
    {
        public Security Security { get; set; }

        public ImageTransfer Clone()
        {
            ImageTransfer copied = (ImageTransfer)MemberwiseClone();
            copied.Security = Security == null ? null : Security.Clone();
            return copied;
        }
    }
}
