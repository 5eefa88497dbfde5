using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS.FileTypeSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class FileTypeSelectionItem
    {
        public FileTypeList FileTypeList { get; set; }

        public FileTypeSelectionItem Clone()
        {
            FileTypeSelectionItem copied = (FileTypeSelectionItem)MemberwiseClone();
            copied.FileTypeList = FileTypeList == null ? null : FileTypeList.Clone();
            return copied;
        }
    }
}
