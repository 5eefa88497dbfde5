using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS.Security: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Security
    {
        public Encription Encription { get; set; }

        public Security Clone()
        {
            Security copied = (Security)MemberwiseClone();
            copied.Encription = Encription == null ? null : Encription.Clone();
            return copied;
        }
    }
}
