using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS.FileTypeSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class FileTypeSetting
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public FileTypeSelectionItem FileTypeSelectionItem { get; set; }
        public PageSetting PageSetting { get; set; }

        public FileTypeSetting Clone()
        {
            FileTypeSetting copied = (FileTypeSetting)MemberwiseClone();
            copied.FileTypeSelectionItem = FileTypeSelectionItem == null ? null : FileTypeSelectionItem.Clone();
            copied.PageSetting = PageSetting == null ? null : PageSetting.Clone();
            return copied;
        }
    }
}
