/*
 * Holds one set of scan options (file type, resolution, color, size, duplex and others) as an
 * XML-serializable object, and deep-copies it through Clone. Clone calls each nested setting's own
 * Clone, and those go down to the string lists, so a copy can be edited without changing the
 * source.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Scan Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanSetting
    {
        public string Entry { get; set; }

        public FileTypeSetting FileTypeSetting { get; set; }

        public ResolutionSetting ResolutionSetting { get; set; }

        public ColorSetting ColorSetting { get; set; }

        public ScanSizeSetting ScanSizeSetting { get; set; }

        public Duplex Duplex { get; set; }

        public SeparateScan SeparateScan { get; set; }

        public OriginalTypeSetting OriginalTypeSetting { get; set; }

        public DeleteBlankPageSetting DeleteBlankPageSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanSetting Clone()
        {
            // MemberwiseClone shares every reference; Entry is an immutable string and can stay
            // shared, while each non-null nested setting below is replaced by its own copy, and
            // null members stay null.
            ScanSetting value = (ScanSetting)MemberwiseClone();
            if (FileTypeSetting != null) value.FileTypeSetting = FileTypeSetting.Clone();
            if (ResolutionSetting != null) value.ResolutionSetting = ResolutionSetting.Clone();
            // For example, adding a mode to the copy's
            // ColorSetting.ColorSelectionItem.ColorModeList grows only the copy's array, since
            // ColorModeList.Clone copied it.
            if (ColorSetting != null) value.ColorSetting = ColorSetting.Clone();
            if (ScanSizeSetting != null) value.ScanSizeSetting = ScanSizeSetting.Clone();
            if (Duplex != null) value.Duplex = Duplex.Clone();
            if (SeparateScan != null) value.SeparateScan = SeparateScan.Clone();
            if (OriginalTypeSetting != null) value.OriginalTypeSetting = OriginalTypeSetting.Clone();
            if (DeleteBlankPageSetting != null) value.DeleteBlankPageSetting = DeleteBlankPageSetting.Clone();
            return value;
        }
    }
}
