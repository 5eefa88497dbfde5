using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS.ResolutionSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ResolutionSetting
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public ResolutionSelectionItem ResolutionSelectionItem { get; set; }

        public ResolutionSetting Clone()
        {
            ResolutionSetting copied = (ResolutionSetting)MemberwiseClone();
            copied.ResolutionSelectionItem = ResolutionSelectionItem == null ? null : ResolutionSelectionItem.Clone();
            return copied;
        }
    }
}
