using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Type D (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class TypeD
    {
        public OpenAPIProtocolSetting OpenAPIProtocolSetting { get; set; }

        public ScanTypeDFunction ScanTypeDFunction { get; set; }

        public SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName { get; set; }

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
