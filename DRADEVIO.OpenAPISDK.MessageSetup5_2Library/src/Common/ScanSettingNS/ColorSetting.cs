// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS.ColorSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Color setting (message data shared by several messages).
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
