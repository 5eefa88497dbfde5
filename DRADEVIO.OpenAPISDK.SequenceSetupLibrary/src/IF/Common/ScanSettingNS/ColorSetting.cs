using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Color Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ColorSetting
    {
        public string Value { get; set; }

        public string Protect { get; set; }

        public ColorSelectionItem ColorSelectionItem { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ColorSetting Clone()
        {
            ColorSetting value = (ColorSetting)MemberwiseClone();
            if (ColorSelectionItem != null) value.ColorSelectionItem = ColorSelectionItem.Clone();
            return value;
        }
    }
}
