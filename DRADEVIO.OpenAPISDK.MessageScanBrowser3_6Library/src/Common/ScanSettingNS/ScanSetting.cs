/*
 * Holds one scan setting, made of an entry string and eight nested setting objects, and makes a
 * deep copy of it through Clone, which each sub-object's own Clone carries further down the tree.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS.ScanSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ScanSetting
    {
        public string Entry { get; set; }
        public FileTypeSetting FileTypeSetting { get; set; }
        public ResolutionSetting ResolutionSetting { get; set; }
        public ColorSetting ColorSetting { get; set; }
        public ScanSizeSetting ScanSizeSetting { get; set; }
        public SeparateScan SeparateScan { get; set; }
        public Duplex Duplex { get; set; }
        public OriginalTypeSetting OriginalTypeSetting { get; set; }
        public DeleteBlankPageSetting DeleteBlankPageSetting { get; set; }

        public ScanSetting Clone()
        {
            // MemberwiseClone copies Entry and all eight references as they are. The lines below
            // then replace each non-null reference with that object's own Clone, so changing a
            // child of the copy leaves the original untouched; a null child stays null.
            ScanSetting copied = (ScanSetting)MemberwiseClone();
            // Each line sets a different property, so these lines can run in any order.
            copied.FileTypeSetting = FileTypeSetting == null ? null : FileTypeSetting.Clone();
            copied.ResolutionSetting = ResolutionSetting == null ? null : ResolutionSetting.Clone();
            copied.ColorSetting = ColorSetting == null ? null : ColorSetting.Clone();
            copied.ScanSizeSetting = ScanSizeSetting == null ? null : ScanSizeSetting.Clone();
            copied.SeparateScan = SeparateScan == null ? null : SeparateScan.Clone();
            copied.Duplex = Duplex == null ? null : Duplex.Clone();
            copied.OriginalTypeSetting = OriginalTypeSetting == null ? null : OriginalTypeSetting.Clone();
            copied.DeleteBlankPageSetting = DeleteBlankPageSetting == null ? null : DeleteBlankPageSetting.Clone();
            return copied;
        }
    }
}
