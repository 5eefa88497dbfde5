/*
 * Groups a scan setting: one string Entry and seventeen nested setting objects, each with its own
 * Clone. Clone copies the object shallowly and then replaces every nested reference with that
 * object's clone, so a copy's nested setting objects are separate from the source's.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ScanSetting: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ScanSetting
    {
        /// <summary>
        /// Entry is the only plain string here and reaches the copy through MemberwiseClone alone.
        /// </summary>
        public string Entry { get; set; }
        public FileTypeSetting FileTypeSetting { get; set; }
        public Sharpness Sharpness { get; set; }
        /// <summary>
        /// ResolutionSetting clones down through ResolutionSelectionItem to ResolutionList, whose
        /// Clone is only MemberwiseClone. Its Resolution array is therefore shared: setting
        /// copy.ResolutionSetting.ResolutionSelectionItem.ResolutionList.Resolution[0] also changes
        /// the source, but assigning a new array does not.
        /// </summary>
        public ResolutionSetting ResolutionSetting { get; set; }
        public ColorSetting ColorSetting { get; set; }
        public ScanSizeSetting ScanSizeSetting { get; set; }
        public DirectionSetting DirectionSetting { get; set; }
        public Duplex Duplex { get; set; }
        public BindingPositionSetting BindingPositionSetting { get; set; }
        public OriginalTypeSetting OriginalTypeSetting { get; set; }
        public BackgroundRemovalSetting BackgroundRemovalSetting { get; set; }
        public DensitySetting DensitySetting { get; set; }
        /// <summary>
        /// OriginalsSetting follows the same chain through SettingDetails to OriginalsSettingList,
        /// and its MixedOriginal array stays shared the same way.
        /// </summary>
        public OriginalsSetting OriginalsSetting { get; set; }
        public Despeckle Despeckle { get; set; }
        public BlankPageRemoval BlankPageRemoval { get; set; }
        public BookOriginal BookOriginal { get; set; }
        public SeparateScan SeparateScan { get; set; }
        public DeleteBlankPageSetting DeleteBlankPageSetting { get; set; }

        public ScanSetting Clone()
        {
            // The shallow copy comes first. Each following line overwrites one reference and keeps
            // null as null, so their order does not matter. A new class-typed property needs its
            // own line here, or the copy shares it with the source.
            ScanSetting copied = (ScanSetting)MemberwiseClone();
            copied.FileTypeSetting = FileTypeSetting == null ? null : FileTypeSetting.Clone();
            copied.Sharpness = Sharpness == null ? null : Sharpness.Clone();
            copied.ResolutionSetting = ResolutionSetting == null ? null : ResolutionSetting.Clone();
            copied.ColorSetting = ColorSetting == null ? null : ColorSetting.Clone();
            copied.ScanSizeSetting = ScanSizeSetting == null ? null : ScanSizeSetting.Clone();
            copied.DirectionSetting = DirectionSetting == null ? null : DirectionSetting.Clone();
            copied.Duplex = Duplex == null ? null : Duplex.Clone();
            copied.BindingPositionSetting = BindingPositionSetting == null ? null : BindingPositionSetting.Clone();
            copied.OriginalTypeSetting = OriginalTypeSetting == null ? null : OriginalTypeSetting.Clone();
            copied.BackgroundRemovalSetting = BackgroundRemovalSetting == null ? null : BackgroundRemovalSetting.Clone();
            copied.DensitySetting = DensitySetting == null ? null : DensitySetting.Clone();
            copied.OriginalsSetting = OriginalsSetting == null ? null : OriginalsSetting.Clone();
            copied.Despeckle = Despeckle == null ? null : Despeckle.Clone();
            copied.BlankPageRemoval = BlankPageRemoval == null ? null : BlankPageRemoval.Clone();
            copied.BookOriginal = BookOriginal == null ? null : BookOriginal.Clone();
            copied.SeparateScan = SeparateScan == null ? null : SeparateScan.Clone();
            copied.DeleteBlankPageSetting = DeleteBlankPageSetting == null ? null : DeleteBlankPageSetting.Clone();
            return copied;
        }
    }
}
