// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS.ScanSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Scan setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanSetting
    {
        public string Entry { get; set; }

        public Common.ScanSettingNS.FileTypeSetting FileTypeSetting { get; set; }

        public Common.ScanSettingNS.ResolutionSetting ResolutionSetting { get; set; }

        public Common.ScanSettingNS.ColorSetting ColorSetting { get; set; }

        public Common.ScanSettingNS.ScanSizeSetting ScanSizeSetting { get; set; }

        public Common.ScanSettingNS.Duplex Duplex { get; set; }

        public Common.ScanSettingNS.SeparateScan SeparateScan { get; set; }

        public Common.ScanSettingNS.OriginalTypeSetting OriginalTypeSetting { get; set; }

        public Common.ScanSettingNS.DeleteBlankPageSetting DeleteBlankPageSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanSetting Clone()
        {
            // MemberwiseClone copies only references, so at this point the copy still shares every
            // nested setting with the original; Entry is a string and needs nothing more.
            ScanSetting value = (ScanSetting)MemberwiseClone();
            // Each line swaps one non-null setting for its own Clone, so that editing the copy
            // leaves the original alone; a null setting stays null rather than throwing.
            // FileTypeSetting.Clone in turn copies its file-type array and PageSetting.
            if (FileTypeSetting != null) value.FileTypeSetting = FileTypeSetting.Clone();
            if (ResolutionSetting != null) value.ResolutionSetting = ResolutionSetting.Clone();
            if (ColorSetting != null) value.ColorSetting = ColorSetting.Clone();
            if (ScanSizeSetting != null) value.ScanSizeSetting = ScanSizeSetting.Clone();
            // Duplex, SeparateScan, ScanSizeSetting, OriginalTypeSetting and
            // DeleteBlankPageSetting declare no members, so these calls just give new, separate
            // objects.
            if (Duplex != null) value.Duplex = Duplex.Clone();
            if (SeparateScan != null) value.SeparateScan = SeparateScan.Clone();
            if (OriginalTypeSetting != null) value.OriginalTypeSetting = OriginalTypeSetting.Clone();
            if (DeleteBlankPageSetting != null) value.DeleteBlankPageSetting = DeleteBlankPageSetting.Clone();
            // A reference-typed property added to ScanSetting needs its own line above, or the
            // copy will share it with the original.
            return value;
        }
    }
}
