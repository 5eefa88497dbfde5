using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS.ColorSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ColorSelectionItem
    {
        public ColorModeList ColorModeList { get; set; }

        public ColorSelectionItem Clone()
        {
            ColorSelectionItem copied = (ColorSelectionItem)MemberwiseClone();
            copied.ColorModeList = ColorModeList == null ? null : ColorModeList.Clone();
            return copied;
        }
    }
}
