using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Color Selection Item (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ColorSelectionItem
    {
        public ColorModeList ColorModeList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ColorSelectionItem Clone()
        {
            ColorSelectionItem value = (ColorSelectionItem)MemberwiseClone();
            if (ColorModeList != null) value.ColorModeList = ColorModeList.Clone();
            return value;
        }
    }
}
