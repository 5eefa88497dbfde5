/*
 * Holds the settings grouped under TypeS: a custom setting list, image transfer protocol setting,
 * a list type string, scan setting, scan function, screen, screen list and searchable PDF file
 * name addition. Types from the image transfer protocol and scan setting namespaces are imported
 * for two of these properties. Clone copies the object memberwise, leaving the ListType string
 * shared, and then replaces each non-null nested object with its own Clone result.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Type S (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class TypeS
    {
        public CustomSettingList CustomSettingList { get; set; }

        public ImageTransferProtocolSetting ImageTransferProtocolSetting { get; set; }

        public string ListType { get; set; }

        public ScanSetting ScanSetting { get; set; }

        public ScanTypeSFunction ScanTypeSFunction { get; set; }

        public Common.ScreenNS.Screen Screen { get; set; }

        public ScreenList ScreenList { get; set; }

        public SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public TypeS Clone()
        {
            // Null properties are skipped, so cloning a partly filled TypeS gives a copy with the
            // same properties null instead of throwing an exception.
            TypeS value = (TypeS)MemberwiseClone();
            if (CustomSettingList != null) value.CustomSettingList = CustomSettingList.Clone();
            if (ImageTransferProtocolSetting != null) value.ImageTransferProtocolSetting = ImageTransferProtocolSetting.Clone();
            if (ScanSetting != null) value.ScanSetting = ScanSetting.Clone();
            if (ScanTypeSFunction != null) value.ScanTypeSFunction = ScanTypeSFunction.Clone();
            if (Screen != null) value.Screen = Screen.Clone();
            if (ScreenList != null) value.ScreenList = ScreenList.Clone();
            if (SearchablePdfAdditionalFileName != null) value.SearchablePdfAdditionalFileName = SearchablePdfAdditionalFileName.Clone();
            return value;
        }
    }
}
