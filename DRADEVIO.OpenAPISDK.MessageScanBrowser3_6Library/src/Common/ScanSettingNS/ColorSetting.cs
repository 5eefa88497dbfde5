using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS.ColorSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ColorSetting
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public ColorSelectionItem ColorSelectionItem { get; set; }

        public ColorSetting Clone()
        {
            ColorSetting copied = (ColorSetting)MemberwiseClone();
            copied.ColorSelectionItem = ColorSelectionItem == null ? null : ColorSelectionItem.Clone();
            return copied;
        }
    }
}
