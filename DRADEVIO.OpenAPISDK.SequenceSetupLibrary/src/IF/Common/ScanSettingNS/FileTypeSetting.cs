using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// File Type Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FileTypeSetting
    {
        public string Value { get; set; }

        public string Protect { get; set; }

        public FileTypeSelectionItem FileTypeSelectionItem { get; set; }

        public PageSetting PageSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FileTypeSetting Clone()
        {
            FileTypeSetting value = (FileTypeSetting)MemberwiseClone();
            if (FileTypeSelectionItem != null) value.FileTypeSelectionItem = FileTypeSelectionItem.Clone();
            if (PageSetting != null) value.PageSetting = PageSetting.Clone();
            return value;
        }
    }
}
