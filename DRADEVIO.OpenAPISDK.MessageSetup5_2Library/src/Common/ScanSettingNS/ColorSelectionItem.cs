// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS.ColorSelectionItem).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// Color selection item (message data shared by several messages).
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
