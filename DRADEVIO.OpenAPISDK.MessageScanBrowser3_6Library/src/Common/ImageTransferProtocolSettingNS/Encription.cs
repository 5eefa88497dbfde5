using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS.Encription: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Encription
    {
        public string Enable { get; set; }
        public string Key { get; set; }
        public string Iv { get; set; }

        public Encription Clone()
        {
            return (Encription)MemberwiseClone();
        }
    }
}
