// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeD).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Type d (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class TypeD
    {
        public Common.DetailSettingNS.OpenAPIProtocolSetting OpenAPIProtocolSetting { get; set; }

        public Common.DetailSettingNS.ScanTypeDFunction ScanTypeDFunction { get; set; }

        public Common.DetailSettingNS.SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public TypeD Clone()
        {
            TypeD value = (TypeD)MemberwiseClone();
            if (OpenAPIProtocolSetting != null) value.OpenAPIProtocolSetting = OpenAPIProtocolSetting.Clone();
            if (ScanTypeDFunction != null) value.ScanTypeDFunction = ScanTypeDFunction.Clone();
            if (SearchablePdfAdditionalFileName != null) value.SearchablePdfAdditionalFileName = SearchablePdfAdditionalFileName.Clone();
            return value;
        }
    }
}
