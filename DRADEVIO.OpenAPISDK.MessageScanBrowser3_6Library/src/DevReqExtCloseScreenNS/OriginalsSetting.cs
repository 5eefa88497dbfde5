using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.OriginalsSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class OriginalsSetting
    {
        public SettingDetails SettingDetails { get; set; }

        public OriginalsSetting Clone()
        {
            OriginalsSetting copied = (OriginalsSetting)MemberwiseClone();
            copied.SettingDetails = SettingDetails == null ? null : SettingDetails.Clone();
            return copied;
        }
    }
}
