using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.SettingDetails: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class SettingDetails
    {
        public string MixedOriginal { get; set; }
        public string ThinPaperOriginal { get; set; }
        public string ZFoldedOriginal { get; set; }
        public string LongOriginal { get; set; }

        public SettingDetails Clone()
        {
            return (SettingDetails)MemberwiseClone();
        }
    }
}
