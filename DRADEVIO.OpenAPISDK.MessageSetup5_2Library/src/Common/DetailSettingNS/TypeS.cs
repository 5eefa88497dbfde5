// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Type s (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class TypeS
    {
        /// <summary>
        /// Seven of the eight properties are nested objects that Clone copies; ListType is the only
        /// string, and it reaches the copy through MemberwiseClone alone.
        /// </summary>
        public Common.DetailSettingNS.CustomSettingList CustomSettingList { get; set; }

        public Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting ImageTransferProtocolSetting { get; set; }

        public string ListType { get; set; }

        public Common.ScanSettingNS.ScanSetting ScanSetting { get; set; }

        public Common.DetailSettingNS.ScanTypeSFunction ScanTypeSFunction { get; set; }

        /// <summary>
        /// Screen has the same ScreenNS type as Authentication.Screen, so both are copied by the
        /// same Screen.Clone method.
        /// </summary>
        public Common.ScreenNS.Screen Screen { get; set; }

        public Common.DetailSettingNS.ScreenList ScreenList { get; set; }

        public Common.DetailSettingNS.SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public TypeS Clone()
        {
            // MemberwiseClone runs first so that ListType is carried over; the lines after it
            // replace only the non-null object properties and leave null ones null in the copy.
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
